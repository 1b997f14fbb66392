using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalraTia;
using Xunit;

namespace JalleTec.Tests
{
    /// <summary>
    /// Each settings dialog of System ▸ General Features, opened through its menu entry on the
    /// general table 8000022 of File ▸ New.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        readonly MainWin win = Editor.Start();

        public SettingsTests()
        {
            Editor.Call(win, "newToolStripMenuItem_Click", null, EventArgs.Empty);
            Editor.Field<List<string>>(win, "File2Send").Clear();
        }

        public void Dispose() => win.Dispose();

        /// <summary>
        /// Runs the menu handler; once its modal dialog is open, act runs inside it.
        /// </summary>
        internal static void InDialog(Action open, Action<Form> act)
        {
            Exception error = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is MainWin));
                if (dialog == null || !dialog.Visible)
                    return;
                timer.Stop();
                try { act(dialog); }
                catch (Exception ex) { error = ex; dialog.Close(); }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null)
                throw error;
        }

        static string Shown(Control c) =>
            c is CheckBox box ? box.Checked.ToString() : c is ComboBox combo ? combo.SelectedIndex.ToString() : c.Text;

        /// <summary>
        /// A check box is toggled, a combo box moves to its next entry, a text box takes the text
        /// and Enter, as a user changes them.
        /// </summary>
        static void Change(Control c, string text)
        {
            if (c is CheckBox box)
                box.Checked = !box.Checked;
            else if (c is ComboBox combo)
                combo.SelectedIndex = (combo.SelectedIndex + 1) % combo.Items.Count;
            else
            {
                c.Text = text;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(Keys.Enter) });
            }
        }

        [Theory]
        [InlineData("systemSetToolStripMenuItem_Click", "Autostart", null)]
        [InlineData("speicherToolStripMenuItem_Click", "OpenDrawerTextBox", "45")]
        [InlineData("SystemKeyStripMenuItem_Click", "MainGroupSpinner", null)]
        [InlineData("toolStripMenuItem3_Click", "KeyWidthSpinner", null)]
        [InlineData("toolStripMenuItem4_Click", "MaxReceiptValue", "12.50")]
        [InlineData("toolStripMenuItem5_Click", "PaymentInfoOnRct", null)]
        [InlineData("checktrackingToolStripMenuItem_Click", "SepWinNumSpinner", null)]
        [InlineData("reportsToolStripMenuItem_Click", "DefaultChangeEntry", "150.00")]
        [InlineData("fiscalToolStripMenuItem_Click", "LanTSEBox", "192.168.1.20")]
        [InlineData("scanningToolStripMenuItem_Click", "EANFlagCodeInput", "21")]
        [InlineData("scanningToolStripMenuItem_Click", "EHNumberInput", "9999999999")]
        [InlineData("networkToolStripMenuItem_Click", "WLanLevelInput", "75")]
        [InlineData("reporterToolStripMenuItem_Click", "GastroDayTime", "23:45")]
        [InlineData("customerControlToolStripMenuItem_Click", "CodingSpinner", null)]
        [InlineData("backeryFeaturesToolStripMenuItem_Click", "UseClerkAssignment", null)]
        [InlineData("hotelToolStripMenuItem_Click", "HotelSelectSpinner", null)]
        [InlineData("cloudToolStripMenuItem1_Click", "CloudSelectSpinner", null)]
        [InlineData("drinkdispenserToolStripMenuItem_Click", "ProtocolSelectSpinner", null)]
        [InlineData("eFTFunctionToolStripMenuItem1_Click", "CCVTerminal", null)]
        [InlineData("unversalPrinterToolStripMenuItem_Click", "RasterImagePrint", null)]
        [InlineData("customerDisplayToolStripMenuItem2_Click", "custIPAdress", "10.0.0.7")]
        [InlineData("floorplanToolStripMenuItem1_Click", "KeyTypeComboBox", null)]
        [InlineData("scaleToolStripMenuItem_Click", "protocolComboBox", null)]
        [InlineData("eKaBSToolStripMenuItem_Click", "checkBoxA4Rct", null)]
        public void DialogOkWritesGeneralTableAndQueuesIt(string menu, string field, string text)
        {
            string before = null, changed = null, reopened = null;
            Action open = () => Editor.Call(win, menu, null, EventArgs.Empty);
            InDialog(open, dialog =>
            {
                var control = dialog.Controls.Find(field, true)[0];
                before = Shown(control);
                Change(control, text);
                changed = Shown(control);
                ((Button)dialog.Controls.Find("OKButton", true)[0]).PerformClick();
            });
            InDialog(open, dialog => { reopened = Shown(dialog.Controls.Find(field, true)[0]); dialog.Close(); });

            Assert.NotEqual(before, changed);
            Assert.Equal(text ?? changed, changed);
            Assert.Equal(changed, reopened);
            Assert.Equal(new[] { MainWin.TempPathName + "8000022.KBF" }, Editor.Field<List<string>>(win, "File2Send"));
        }
    }
}
