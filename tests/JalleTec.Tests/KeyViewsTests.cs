using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;
using Xunit;

namespace JalleTec.Tests
{
    /// <summary>
    /// The function keys table of the template as the user opens it: File ▸ New, Keyboard ▸ FuncKeys.
    /// </summary>
    public sealed class FuncKeysTable : IDisposable
    {
        public readonly TalraTia.MainWin Win = Editor.Start();
        public readonly DataGridView Grid;
        public readonly object[] FirstRow;

        public FuncKeysTable()
        {
            Win.Show();
            Editor.Call(Win, "newToolStripMenuItem_Click", Win, EventArgs.Empty);
            Editor.Call(Win, "funcKeysToolStripMenuItem_Click", Win, EventArgs.Empty);
            Grid = Editor.Field<DataGridView>(Win, "PGMGridView");
            FirstRow = Enumerable.Range(0, 20).Select(c => Grid[c, 0].Value).ToArray();
        }

        public void Dispose() => Win.Dispose();
    }

    public class KeyViewsTests : IClassFixture<FuncKeysTable>
    {
        readonly FuncKeysTable table;

        public KeyViewsTests(FuncKeysTable table) => this.table = table;

        /// <summary>
        /// The first template row gets the function code; a double click in the ItemPGM column opens
        /// FunctionPGM with the code's key view; one of the view's controls is changed (check box
        /// toggled, combo index, text typed, colour button clicked) and OK writes the row. Columns: 5
        /// ItemPGM, 17 PGMLink, 19 AddFuncPGM.
        /// </summary>
        [Theory]
        [InlineData(1, "PGM_FINOPENDRAWER", null, 5, "00000000000000000010")]
        [InlineData(2, "PGM_FINPOSTRCT", null, 5, "00000000000000000001")]
        [InlineData(3, "PGM_A4Print", null, 5, "00000000001000000000")]
        [InlineData(4, "useEFTCheckBox", null, 5, "00000000000000000100")]
        [InlineData(5, "couponSystemBox", "4", 5, "00000000010000000000")]
        [InlineData(6, "doPrintCheckEAN", null, 5, "00000000000020000000")]
        [InlineData(12, "itemGroupCombo", "1", 17, "Coffee")]
        [InlineData(13, "itemGroupCombo", "1", 17, "Hot Drinks")]
        [InlineData(21, "itemGroupCombo", "1", 17, "Food")]
        [InlineData(24, "itemGroupCombo", "4", 17, "Main Dishes")]
        [InlineData(17, "printPriceChange", null, 5, "00000000000000000002")]
        [InlineData(18, "inAdvanced", null, 5, "00000000000000000001")]
        [InlineData(19, "PrintSignArea", null, 5, "00000000000000000004")]
        [InlineData(22, "ClerkOpenDrawer", null, 5, "00000000000000000010")]
        [InlineData(20, "keyGroupCombo", "2", 5, "00000000000000000003")]
        [InlineData(25, "PrintSubtotal", null, 5, "00000000000000000001")]
        [InlineData(27, "SelectVoidReason", null, 5, "00000000000000000100")]
        [InlineData(28, "IncludeVoidCorrect", null, 5, "00000000000000000002")]
        [InlineData(29, "RefoundFinalize", null, 5, "00000000000000000200")]
        [InlineData(30, "CompleteCancel", null, 5, "00000000000000100000")]
        [InlineData(32, "voucherSelectCombo", "1", 5, "00000000000020000001")]
        [InlineData(33, "NegativeValue", null, 5, "00000000000000000001")]
        [InlineData(37, "VLDCtTextBox", "7", 5, "00000000000000000700")]
        [InlineData(38, "printOptionComboBox", "1", 5, "00000000000000000001")]
        [InlineData(40, "PrintSignArea", null, 5, "00000000000000000002")]
        [InlineData(41, "giftInvoice", null, 5, "00000000002000000000")]
        [InlineData(44, "RefoundFinalize", null, 5, "00000000000020000000")]
        [InlineData(45, "NewTaxRateCombo", "2", 5, "00000000000000000020")]
        [InlineData(46, "OldTaxRateCombo", "3", 5, "00000000000000000003")]
        [InlineData(47, "OpenDrawerBox2", null, 5, "00000000000000000040")]
        [InlineData(48, "CalcASComboBox", "3", 5, "00000000000000000300")]
        [InlineData(49, "DrawerButton2", null, 5, "00000000000000000020")]
        [InlineData(50, "SelectivePLU_1", null, 5, "00100000000000000000")]
        [InlineData(51, "AfterItemProhibit", null, 5, "00000000000000000002")]
        [InlineData(52, "SubTotalDiscount", null, 5, "00000000000000000100")]
        [InlineData(53, "RedButton", null, 5, "00000000000000010000")]
        [InlineData(55, "MaxPageLineCt", "7", 5, "00000000000000000700")]
        [InlineData(60, "OnlyOldChecks", null, 5, "00000000000000000001")]
        [InlineData(64, "AddOnRct", null, 5, "00000000000000000004")]
        [InlineData(65, "DisplayFloorPlan", null, 5, "00000000000000000010")]
        [InlineData(67, "OpenEatInCompulsor", null, 5, "00000000000000000002")]
        [InlineData(69, "SortByTime", null, 5, "00000000000000010000")]
        [InlineData(70, "TemporaryUse", null, 5, "00000000000000000001")]
        [InlineData(71, "ReplacementForbidden", null, 5, "00000000000000000002")]
        [InlineData(76, "checkBoxOnlyEKaBS", null, 5, "00000000000000000001")]
        [InlineData(80, "keyGroupCombo", "9", 5, "00000000000000000009")]
        [InlineData(81, "Drawer1", null, 5, "00000000000000000020")]
        [InlineData(82, "ExtendedEntry", null, 5, "00000000000000100000")]
        [InlineData(82, "MinLabelTextBox", "10", 5, "00000000000000001000")]
        [InlineData(90, "CreditCardID", "7", 5, "00000000000000000007")]
        [InlineData(112, "PulldownGroupCombo", "1", 17, "Drinks choice")]
        [InlineData(115, "BlueButton", null, 5, "00000000000001300000")]
        [InlineData(119, "noCashCheckBox", null, 5, "00000000000000002000")]
        [InlineData(120, "PriceSftStatus", null, 5, "00000000000010000000")]
        [InlineData(121, "DoDoublePrint", null, 5, "00000000000000000020")]
        [InlineData(123, "keyGroupCombo", "2", 17, "To go")]
        [InlineData(128, "PrintRememberVoucher", null, 5, "00000000000000000001")]
        [InlineData(129, "ShowOldTextJournal", null, 5, "00000000000000000001")]
        [InlineData(130, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(131, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(132, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(133, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(134, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(135, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(136, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(137, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(138, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(139, "UseWithoutSignon", null, 5, "00000000000000000001")]
        [InlineData(140, "ItemNoOnKey", null, 5, "00000000020000000000")]
        [InlineData(141, "FunctionKeyCodeList", "1", 5, "00000000000000001000")]
        [InlineData(142, "FunctionKeyCodeList", "2", 5, "00000000000000002000")]
        [InlineData(143, "FunctionKeyCodeList", "3", 5, "00000000000000003000")]
        [InlineData(144, "FunctionKeyCodeList", "4", 5, "00000000000000004000")]
        [InlineData(145, "FunctionKeyCodeList", "5", 5, "00000000000000005000")]
        [InlineData(146, "FunctionKeyCodeList", "9", 5, "00000000000000015000")]
        [InlineData(171, "ShowAccount", null, 5, "00000000000000000200")]
        [InlineData(172, "couponSystemBox", "2", 5, "00000000000000000004")]
        [InlineData(174, "SortTypeGroupCombo", "1", 17, "Sort Type 2")]
        [InlineData(174, "SortTypeGroupCombo", "1", 5, "00000000001000000000")]
        [InlineData(200, "ShutDown", null, 5, "00000000000000000001")]
        [InlineData(201, "RestoreCheckTrackDB", null, 5, "00000000000000000001")]
        [InlineData(210, "WorkAsOtherClerk", null, 5, "00000000000000000001")]
        [InlineData(237, "PrintRct", null, 5, "00000000000000000001")]
        [InlineData(424, "resendLostDatas", null, 5, "00000000000000000002")]
        [InlineData(400, "PulldownGroupCombo", "2", 5, "00000000000008000002")]
        [InlineData(402, "PulldownGroupCombo", "3", 5, "00000000000000000400")]
        [InlineData(403, "PulldownGroupCombo", "1", 5, "00000000000008000002")]
        [InlineData(404, "FileNo1", "2", 5, "00000000000000000200")]
        [InlineData(405, "PulldownGroupCombo", "1", 5, "00000000000008000002")]
        [InlineData(410, "ReportNoCombo", "1", 5, "00000000000009000013")]
        [InlineData(411, "printReportCheckBox1", null, 19, "00000000000000000100")]
        [InlineData(412, "TillSelect", null, 5, "00000000000000020000")]
        [InlineData(413, "CollectReport", null, 19, "00000000000000000001")]
        [InlineData(415, "MnyDecCash", null, 5, "00000000000000000001")]
        public void KeyViewOfEachFunctionWritesBackThroughFunctionPGM(int code, string control, string value, int column, string expected)
        {
            string title = null;
            OpenKeyView(code, null, (dialog, view) =>
            {
                title = view.Text;
                Change(view.Controls.Find(control, true).Single(), value);
            });

            Assert.Equal(LangHandler.GetFieldString(693), title);
            Assert.Equal(expected, table.Grid[column, 0].Value.ToString());
        }

        /// <summary>
        /// A layout pass of the key view between the change and OK keeps the change.
        /// </summary>
        [Theory]
        [InlineData(52, "SubTotalDiscount", 5, "00000000000000000100")]
        [InlineData(411, "printReportCheckBox1", 19, "00000000000000000100")]
        [InlineData(413, "CollectReport", 19, "00000000000000000001")]
        public void KeyViewKeepsAChangeThroughALayoutPass(int code, string control, int column, string expected)
        {
            OpenKeyView(code, null, (dialog, view) =>
            {
                Change(view.Controls.Find(control, true).Single(), null);
                view.PerformLayout();
            });
            Assert.Equal(expected, table.Grid[column, 0].Value.ToString());
        }

        /// <summary>
        /// OK without a change: the coupon key keeps its customer search option, and a batch
        /// report key whose report number is not in the report list opens with no report.
        /// </summary>
        [Theory]
        [InlineData(5, "00000000000002000000", "00000000000002000000")]
        [InlineData(411, "00000000000009000013", "00000000000000000013")]
        [InlineData(413, "00000000000009000013", "00000000000000000013")]
        public void KeyViewOpensOnItsStoredValue(int code, string itemPgm, string expected)
        {
            OpenKeyView(code, itemPgm, (dialog, view) => { });
            Assert.Equal(expected, table.Grid[5, 0].Value.ToString());
        }

        /// <summary>
        /// The colour code a key view stores for a clicked button (ColorCoding) marks the same button
        /// when the key is opened again; FunctionPGM does the same with the ARGB text of the key
        /// colour column.
        /// </summary>
        [Fact]
        public void ColourCodesRoundTrip()
        {
            string teal = null, black = null, white = null, red = null;
            OpenKeyView(50, "00000000000000007000", (dialog, view) =>
            {
                teal = view.Controls.Find("TealButton", true).Single().Text;
                black = dialog.Controls.Find("BlackButton", true).Single(c => !view.Contains(c)).Text;
                ((Button)view.Controls.Find("WhiteButton", true).Single()).PerformClick();
                ((Button)dialog.Controls.Find("RedButton", true).Single(c => !view.Contains(c))).PerformClick();
            });
            Assert.Equal("00000000000000016000", table.Grid[5, 0].Value);
            Assert.Equal("FFFF0000", table.Grid[6, 0].Value);

            OpenKeyView(50, null, (dialog, view) =>
            {
                white = view.Controls.Find("WhiteButton", true).Single().Text;
                red = dialog.Controls.Find("RedButton", true).Single(c => !view.Contains(c)).Text;
            }, keepRow: true);
            Assert.Equal(new[] { "X", "X", "X", "X" }, new[] { teal, black, white, red });
        }

        /// <summary>
        /// The bit and digit fields the key views read from and write to the 20 digit ItemPGM text.
        /// </summary>
        [Fact]
        public void ItemPGMBitAndDigitFields()
        {
            var pgm = new EBCD();
            pgm.fromFormatedString(Encoding.ASCII.GetBytes("02000000000000010305"));
            Assert.True(pgm.GetBitData(19, 2));
            Assert.False(pgm.GetBitData(19, 1));
            Assert.Equal(10, pgm.GetDigitData(4, 2));
            Assert.True(pgm.GetBitData(1, 1) && pgm.GetBitData(1, 4) && !pgm.GetBitData(1, 2));

            pgm.ChangeBitData(false, 1, 4);
            pgm.ChangeBitData(true, 1, 2);
            pgm.ChangeBitData(true, 20, 4);
            pgm.SetDigitData(7, 3, 1234);
            Assert.Equal(3, pgm.GetDigitData(3, 1));
            Assert.Equal("42000000000234010303", pgm.toString(20));

            // Prices are typed with or without the point, two decimals implied.
            var price = new EBCD();
            price.fromFormatedString(Encoding.ASCII.GetBytes("7"));
            Assert.Equal("0.07", price.toFormatedDpString(2, false));
            price.fromFormatedString(Encoding.ASCII.GetBytes("  12.50"));
            Assert.Equal("12.50", price.toFormatedDpString(2, false));
        }

        /// <summary>
        /// Puts the function code (and ItemPGM, when given) into the first template row, or keeps the
        /// row, and double clicks its ItemPGM cell as the user does; the action runs on the open
        /// dialog and its key view, then OK.
        /// </summary>
        void OpenKeyView(int code, string itemPgm, Action<FunctionPGM, GroupBox> action, bool keepRow = false)
        {
            var grid = table.Grid;
            for (var c = 0; c < 20 && !keepRow; c++)
                grid[c, 0].Value = table.FirstRow[c];
            grid[2, 0].Value = code.ToString("000");
            if (itemPgm != null)
                grid[5, 0].Value = itemPgm;
            // A double click leaves the clicked cell in edit mode.
            grid.CurrentCell = grid[5, 0];
            grid.BeginEdit(false);

            Exception error = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                var dialog = Application.OpenForms.OfType<FunctionPGM>().FirstOrDefault();
                if (dialog == null) return;
                try
                {
                    action(dialog, Editor.Field<GroupBox>(dialog, "addGroupBox"));
                    ((Button)dialog.Controls.Find("OKButton", true).Single()).PerformClick();
                }
                catch (Exception ex)
                {
                    error = ex;
                    dialog.Close();
                }
            };
            timer.Start();
            Editor.Call(table.Win, "PGMGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(5, 0));
            Assert.Null(error);
        }

        static void Change(Control control, string value)
        {
            switch (control)
            {
                case CheckBox box: box.Checked = !box.Checked; break;
                case RadioButton radio: radio.Checked = true; break;
                case ComboBox combo: combo.SelectedIndex = int.Parse(value); break;
                case Button button: button.PerformClick(); break;
                default:
                    // Typed text is taken when the mouse leaves the box.
                    control.Text = value;
                    typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(control, new object[] { EventArgs.Empty });
                    break;
            }
        }
    }
}
