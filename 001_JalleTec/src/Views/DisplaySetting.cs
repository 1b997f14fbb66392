/*
 * Edits display and screen options held in records of descriptor 22/2 through a dialog of check
 * boxes, combo boxes and two number fields. The constructor builds the controls and fills captions
 * and fixed combo lists; the Load handler then reads the descriptor, splits it into 100 EBCD
 * records plus three trailing strings, and copies selected bits and digit fields into private
 * mirror fields and onto the controls. While the dialog is open, each control's event handler
 * keeps its mirror field current. On OK, the mirror fields and combo selections are written back
 * into the same records, and the four changed record numbers are handed to FileHandler for saving.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public class DisplaySetting : Form
    {
        /// <summary>
        /// Holds the records of descriptor 22/2. The list index is the record number used
        /// throughout, such as GeneralPGM[GENERALSCREENPGM].
        /// </summary>
        private List<EBCD> GeneralPGM = new List<EBCD>();

        /// <summary>
        /// Holds descriptor entries 100 to 102 as loaded: index 0 is the main group text, index 1
        /// the key group text, index 2 the start location text. The index order is not the
        /// on-screen order of the combo boxes.
        /// </summary>
        private string[] GeneralString = new string[3];

        /// <summary>
        /// Record numbers within GeneralPGM. OKButton_Click lists these same four numbers when
        /// saving, so a new record touched by GetPGMValue must also be added there.
        /// </summary>
        private const int GENERALPGM = 0;

        private const int GENERALKEYPGM = 9;

        private const int GENERALTIMERPGM = 31;

        private const int GENERALSCREENPGM = 32;

        private const int StartDept = 0;

        private const int CloseFuncList = 1;

        private const int StartLoc = 2;

        /// <summary>
        /// The fields from here to IsNoTaxOnScreen mirror one record bit or digit field each.
        /// SetPGMValue fills them at load, the control handlers update them, and GetPGMValue writes
        /// them back.
        /// </summary>
        private int GetDispTimeClear;

        private bool IsDispClear;

        private bool IsScreenAfterSignOff;

        private bool IsDeleteClosedItems;

        private bool DoAutoSubtotal;

        private bool DoShowSinglePrice;

        private bool DoNoItemAccumulation;

        private bool IsDisplayItemNo;

        private bool DoUse_Layout_1;

        private bool DoUse_Layout_2;

        private bool DoUse_Layout_3;

        private bool DoUse_Layout_4;

        private bool DoUse_Layout_5;

        private bool IsNoGestureControl;

        private bool IsDeptSearchInOneLine;

        private bool IsShownWODeptDisplay;

        private int GetNumberOfDepartments;

        private int GetMaxItemsPerDepartment;

        private bool IsNoTaxOnScreen;

        private IContainer components;

        private Button OKButton;

        private CheckBox DispClear;

        private ComboBox MainGroup;

        private Label MainGroupLabel;

        private CheckBox Use_Layout_3;

        private CheckBox ScreenAfterSignOff;

        private TextBox TimerInput;

        private Label TimerInputLabel;

        private CheckBox ShowSinglePrice;

        private CheckBox DeleteClosedItems;

        private CheckBox AutoSubtotal;

        private CheckBox Use_Layout_2;

        private CheckBox NoItemAccumulation;

        private CheckBox Use_Layout_1;

        private CheckBox NoGestureControl;

        private Label StartLocationLabel;

        private ComboBox StartLocation;

        private Label KeyGroupLabel;

        private ComboBox KeyGroup;

        private CheckBox DeptSearchInOneLine;

        private Label KeyWidthLabel;

        private ComboBox KeyWidthSpinner;

        private TextBox MaxItemsDept;

        private Label MaxItemsDeptLabel;

        private CheckBox ShownWODeptDisplay;

        private CheckBox NoTaxOnScreen;

        private CheckBox checkBox10;

        private CheckBox checkBox11;

        private CheckBox DisplayItemNo;

        private CheckBox Use_Layout_4;

        private CheckBox Use_Layout_5;

        public DisplaySetting()
        {
            // SetTextLanguage must run after InitializeComponent, because it sets text and items
            // on controls that only exist once that method has created them.
            InitializeComponent();
            SetTextLanguage();
        }

        /// <summary>
        /// Expects at least 103 entries: up to the first 100 become EBCD records and entries 100,
        /// 101 and 102 are read by index, so a shorter list throws here.
        /// </summary>
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> list = FileHandler.GetDescriptor(22, 2);
            int num = 0;
            // Clearing first keeps record numbers equal to list positions if Load runs again on
            // the same instance.
            GeneralPGM.Clear();
            foreach (string item in list)
            {
                // The check comes before the increment, so exactly items 0 to 99 are parsed; with
                // 103 entries the loop stops on item 100 without adding it.
                if (num > 99)
                {
                    break;
                }
                num++;
                EBCD eBCD = new EBCD();
                eBCD.fromFormatedString(Encoding.ASCII.GetBytes(item));
                GeneralPGM.Add(eBCD);
            }
            GeneralString[0] = list[100];
            GeneralString[1] = list[101];
            GeneralString[2] = list[102];
            SetPGMValue();
        }

        /// <summary>
        /// Captions come from language fields in a fixed order starting at 1011, one per statement,
        /// so inserting or reordering a line shifts every caption after it.
        /// </summary>
        private void SetTextLanguage()
        {
            int num = 1011;
            Text = LangHandler.GetFieldString(num++);
            TimerInputLabel.Text = LangHandler.GetFieldString(num++);
            DispClear.Text = LangHandler.GetFieldString(num++);
            ScreenAfterSignOff.Text = LangHandler.GetFieldString(num++);
            DeleteClosedItems.Text = LangHandler.GetFieldString(num++);
            AutoSubtotal.Text = LangHandler.GetFieldString(num++);
            ShowSinglePrice.Text = LangHandler.GetFieldString(num++);
            NoItemAccumulation.Text = LangHandler.GetFieldString(num++);
            Use_Layout_1.Text = LangHandler.GetFieldString(num++);
            Use_Layout_2.Text = LangHandler.GetFieldString(num++);
            Use_Layout_3.Text = LangHandler.GetFieldString(num++);
            NoGestureControl.Text = LangHandler.GetFieldString(num++);
            MainGroupLabel.Text = LangHandler.GetFieldString(num++);
            KeyGroupLabel.Text = LangHandler.GetFieldString(num++);
            StartLocationLabel.Text = LangHandler.GetFieldString(num++);
            DisplayItemNo.Text = LangHandler.GetFieldString(323);
            // MainGroup and StartLocation both get language field 240 as their first item, which
            // makes index 0 the fallback choice in SetPGMValue. MainGroup gets its remaining items
            // later, in SetPGMValue, because the source list depends on record bits not yet loaded
            // here.
            MainGroup.Items.Clear();
            MainGroup.Items.Add(LangHandler.GetFieldString(240));
            StartLocation.Items.Clear();
            StartLocation.Items.Add(LangHandler.GetFieldString(240));
            ComboBox.ObjectCollection items = StartLocation.Items;
            object[] items2 = FileHandler.GetDescriptor(9, 1).ToArray();
            items.AddRange(items2);
            // KeyGroup has no leading field-240 entry, so its fallback index 0 is the first key
            // link returned by LangHandler.
            KeyGroup.Items.Clear();
            ComboBox.ObjectCollection items3 = KeyGroup.Items;
            items2 = LangHandler.GetKeyLinkforMain().ToArray();
            items3.AddRange(items2);
            DeptSearchInOneLine.Text = LangHandler.GetFieldString(954);
            ShownWODeptDisplay.Text = LangHandler.GetFieldString(1003);
            KeyWidthLabel.Text = LangHandler.GetFieldString(1004);
            MaxItemsDeptLabel.Text = LangHandler.GetFieldString(1004);
            NoTaxOnScreen.Text = LangHandler.GetFieldString(1055);
            Use_Layout_4.Text = LangHandler.GetFieldString(1310);
            Use_Layout_5.Text = LangHandler.GetFieldString(1363);
            // The seven items map to department counts 4 to 10, so a count n sits at index n minus
            // 4; SetPGMValue and GetPGMValue rely on this order.
            KeyWidthSpinner.Items.Clear();
            KeyWidthSpinner.Items.Add("4");
            KeyWidthSpinner.Items.Add("5");
            KeyWidthSpinner.Items.Add("6");
            KeyWidthSpinner.Items.Add("7");
            KeyWidthSpinner.Items.Add("8");
            KeyWidthSpinner.Items.Add("9");
            KeyWidthSpinner.Items.Add("10");
        }

        /// <summary>
        /// Runs once from the Load handler, after GeneralPGM and GeneralString are filled. It reads
        /// each option with the same record and arguments that GetPGMValue later writes, so a
        /// change to one argument pair must be made in both methods.
        /// </summary>
        private void SetPGMValue()
        {
            GetDispTimeClear = GeneralPGM[GENERALTIMERPGM].GetDigitData(10, 2);
            IsDispClear = GeneralPGM[GENERALTIMERPGM].GetBitData(9, 1);
            IsScreenAfterSignOff = GeneralPGM[GENERALSCREENPGM].GetBitData(1, 1);
            IsNoTaxOnScreen = GeneralPGM[GENERALSCREENPGM].GetBitData(2, 1);
            DoAutoSubtotal = GeneralPGM[GENERALSCREENPGM].GetBitData(2, 2);
            DoShowSinglePrice = GeneralPGM[GENERALSCREENPGM].GetBitData(2, 4);
            IsDeleteClosedItems = GeneralPGM[GENERALSCREENPGM].GetBitData(3, 1);
            DoNoItemAccumulation = GeneralPGM[GENERALSCREENPGM].GetBitData(4, 1);
            IsDisplayItemNo = GeneralPGM[GENERALSCREENPGM].GetBitData(4, 2);
            DoUse_Layout_1 = GeneralPGM[GENERALSCREENPGM].GetBitData(5, 1);
            DoUse_Layout_2 = GeneralPGM[GENERALSCREENPGM].GetBitData(5, 2);
            DoUse_Layout_3 = GeneralPGM[GENERALSCREENPGM].GetBitData(5, 4);
            DoUse_Layout_4 = GeneralPGM[GENERALSCREENPGM].GetBitData(7, 1);
            DoUse_Layout_5 = GeneralPGM[GENERALSCREENPGM].GetBitData(7, 2);
            IsNoGestureControl = GeneralPGM[GENERALSCREENPGM].GetBitData(6, 2);
            IsDeptSearchInOneLine = GeneralPGM[GENERALPGM].GetBitData(1, 4);
            IsShownWODeptDisplay = GeneralPGM[GENERALKEYPGM].GetBitData(8, 4);
            GetNumberOfDepartments = GeneralPGM[GENERALKEYPGM].GetDigitData(5, 2);
            GetMaxItemsPerDepartment = GeneralPGM[GENERALKEYPGM].GetDigitData(12, 3);
            // Setting Checked raises each box's CheckedChanged handler, which copies the same
            // value back into its field, so the mirror fields stay unchanged here.
            DispClear.Checked = IsDispClear;
            ScreenAfterSignOff.Checked = IsScreenAfterSignOff;
            AutoSubtotal.Checked = DoAutoSubtotal;
            ShowSinglePrice.Checked = DoShowSinglePrice;
            DeleteClosedItems.Checked = IsDeleteClosedItems;
            Use_Layout_1.Checked = DoUse_Layout_1;
            Use_Layout_2.Checked = DoUse_Layout_2;
            // Checking a layout box here clears the other layout boxes through its handler, so if
            // several layout bits are set in the record, the last one assigned in this sequence
            // (layout 5) wins on screen and in the mirror fields.
            Use_Layout_3.Checked = DoUse_Layout_3;
            Use_Layout_4.Checked = DoUse_Layout_4;
            Use_Layout_5.Checked = DoUse_Layout_5;
            NoGestureControl.Checked = IsNoGestureControl;
            DeptSearchInOneLine.Checked = IsDeptSearchInOneLine;
            ShownWODeptDisplay.Checked = IsShownWODeptDisplay;
            NoTaxOnScreen.Checked = IsNoTaxOnScreen;
            // Assigning the text raises TimerInput_TextChanged, which reparses it through EBCD and
            // sets GetDispTimeClear again from the parsed text.
            TimerInput.Text = GetDispTimeClear.ToString();
            NoItemAccumulation.Checked = DoNoItemAccumulation;
            DisplayItemNo.Checked = IsDisplayItemNo;
            // Chooses where the main group list comes from: bit (9, 2) selects special keys from
            // keyboard 140, otherwise bit (9, 1) selects descriptor 3/2, otherwise descriptor 5/2
            // is used. Bit (9, 2) takes precedence when both are set.
            bool bitData = GeneralPGM[GENERALKEYPGM].GetBitData(9, 2);
            bool bitData2 = GeneralPGM[GENERALKEYPGM].GetBitData(9, 1);
            if (bitData)
            {
                foreach (KeyValuePair<int, string> current in FileHandler.GetSpecialKeyFromKeyboard(140))
                {
                    MainGroup.Items.Add(current.Value);
                }
            }
            else if (bitData2)
            {
                ComboBox.ObjectCollection items = MainGroup.Items;
                object[] items2 = FileHandler.GetDescriptor(3, 2).ToArray();
                items.AddRange(items2);
            }
            else
            {
                ComboBox.ObjectCollection items3 = MainGroup.Items;
                object[] items2 = FileHandler.GetDescriptor(5, 2).ToArray();
                items3.AddRange(items2);
            }
            // FindString matches the start of an item without regard to case and returns -1 when
            // nothing matches. The check below then selects index 0, the field-240 entry, so a
            // stored name that is no longer in the list shows as that entry.
            MainGroup.SelectedIndex = MainGroup.FindString(GeneralString[0].ToString());
            if (MainGroup.SelectedIndex < 0)
            {
                MainGroup.SelectedIndex = 0;
            }
            StartLocation.SelectedIndex = StartLocation.FindString(GeneralString[2].ToString());
            if (StartLocation.SelectedIndex < 0)
            {
                StartLocation.SelectedIndex = 0;
            }
            KeyGroup.SelectedIndex = KeyGroup.FindString(GeneralString[1].ToString());
            if (KeyGroup.SelectedIndex < 0)
            {
                KeyGroup.SelectedIndex = 0;
            }
            // Reverses the index-to-count mapping of KeyWidthSpinner. Example: a stored 7 selects
            // index 3, which shows "7". Any stored value outside 5 to 10, including 4, selects
            // index 0 and shows "4".
            switch (GetNumberOfDepartments)
            {
                case 5:
                    KeyWidthSpinner.SelectedIndex = 1;
                    break;
                case 6:
                    KeyWidthSpinner.SelectedIndex = 2;
                    break;
                case 7:
                    KeyWidthSpinner.SelectedIndex = 3;
                    break;
                case 8:
                    KeyWidthSpinner.SelectedIndex = 4;
                    break;
                case 9:
                    KeyWidthSpinner.SelectedIndex = 5;
                    break;
                case 10:
                    KeyWidthSpinner.SelectedIndex = 6;
                    break;
                default:
                    KeyWidthSpinner.SelectedIndex = 0;
                    break;
            }
            // Caps the shown value at 200 only here at load. Example: a stored 350 shows as 200,
            // and because setting the text reparses it, 200 is what OK writes back unless the user
            // edits the field.
            if (GetMaxItemsPerDepartment > 200)
            {
                GetMaxItemsPerDepartment = 200;
            }
            MaxItemsDept.Text = GetMaxItemsPerDepartment.ToString();
        }

        /// <summary>
        /// Writes every mirror field back into its record and reads the three combo selections into
        /// GeneralString. It does not save anything itself; OKButton_Click calls it right before
        /// handing the records to FileHandler.
        /// </summary>
        private void GetPGMValue()
        {
            GeneralPGM[GENERALTIMERPGM].SetDigitData(10, 2, GetDispTimeClear);
            GeneralPGM[GENERALTIMERPGM].ChangeBitData(IsDispClear, 9, 1);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(IsScreenAfterSignOff, 1, 1);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(IsNoTaxOnScreen, 2, 1);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(DoAutoSubtotal, 2, 2);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(DoShowSinglePrice, 2, 4);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(IsDeleteClosedItems, 3, 1);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(DoNoItemAccumulation, 4, 1);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(IsDisplayItemNo, 4, 2);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(DoUse_Layout_1, 5, 1);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(DoUse_Layout_2, 5, 2);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(DoUse_Layout_3, 5, 4);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(IsNoGestureControl, 6, 2);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(DoUse_Layout_4, 7, 1);
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(DoUse_Layout_5, 7, 2);
            // SelectedItem is the item text, so the string saved is the display text. SetPGMValue
            // later finds it again by prefix match.
            GeneralString[0] = MainGroup.SelectedItem.ToString();
            GeneralString[2] = StartLocation.SelectedItem.ToString();
            GeneralString[1] = KeyGroup.SelectedItem.ToString();
            GeneralPGM[GENERALPGM].ChangeBitData(IsDeptSearchInOneLine, 1, 4);
            GeneralPGM[GENERALKEYPGM].ChangeBitData(IsShownWODeptDisplay, 8, 4);
            // Index n stores a count of n plus 4. Example: index 2 stores 6. Index 0 and any
            // unexpected index store 4.
            switch (KeyWidthSpinner.SelectedIndex)
            {
                case 1:
                    GetNumberOfDepartments = 5;
                    break;
                case 2:
                    GetNumberOfDepartments = 6;
                    break;
                case 3:
                    GetNumberOfDepartments = 7;
                    break;
                case 4:
                    GetNumberOfDepartments = 8;
                    break;
                case 5:
                    GetNumberOfDepartments = 9;
                    break;
                case 6:
                    GetNumberOfDepartments = 10;
                    break;
                default:
                    GetNumberOfDepartments = 4;
                    break;
            }
            GeneralPGM[GENERALKEYPGM].SetDigitData(5, 2, GetNumberOfDepartments);
            GeneralPGM[GENERALKEYPGM].SetDigitData(12, 3, GetMaxItemsPerDepartment);
        }

        /// <summary>
        /// The integers listed are the values of GENERALPGM, GENERALKEYPGM, GENERALTIMERPGM and
        /// GENERALSCREENPGM, the only records GetPGMValue changes. FileHandler receives those
        /// record numbers together with all records and the three strings for descriptor 22/2.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();
            List<int> list = new List<int>();
            list.Add(0);
            list.Add(9);
            list.Add(31);
            list.Add(32);
            FileHandler.ChangeFieldPGMAll(GeneralPGM, GeneralString, 22, 2, list);
            base.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Reuses the MouseLeave normalization, so the text is reparsed on focus, on pointer exit
        /// and on every edit.
        /// </summary>
        private void TimerInputt_Enter(object sender, EventArgs e)
        {
            TimerInput_MouseLeave(sender, e);
        }

        /// <summary>
        /// Parses the typed text as an EBCD formatted string and takes a digit field read with
        /// arguments (1, 2). It then writes the integer back, so the box always shows the value
        /// that will be stored rather than the raw input.
        /// </summary>
        private void TimerInput_MouseLeave(object sender, EventArgs e)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(TimerInput.Text);
            EBCD eBCD = new EBCD();
            eBCD.fromFormatedString(bytes);
            GetDispTimeClear = eBCD.GetDigitData(1, 2);
            TimerInput.Text = GetDispTimeClear.ToString();
        }

        private void TimerInput_TextChanged(object sender, EventArgs e)
        {
            TimerInput_MouseLeave(sender, e);
        }

        private void MaxItemsDept_Enter(object sender, EventArgs e)
        {
            MaxItemsDept_MouseLeave(sender, e);
        }

        /// <summary>
        /// Same normalization as TimerInput_MouseLeave, but read with arguments (1, 3). The 200 cap
        /// from SetPGMValue is not applied here.
        /// </summary>
        private void MaxItemsDept_MouseLeave(object sender, EventArgs e)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(MaxItemsDept.Text);
            EBCD eBCD = new EBCD();
            eBCD.fromFormatedString(bytes);
            GetMaxItemsPerDepartment = eBCD.GetDigitData(1, 3);
            MaxItemsDept.Text = GetMaxItemsPerDepartment.ToString();
        }

        private void MaxItemsDept_TextChanged(object sender, EventArgs e)
        {
            MaxItemsDept_MouseLeave(sender, e);
        }

        private void DispClear_CheckedChanged(object sender, EventArgs e)
        {
            IsDispClear = DispClear.Checked;
        }

        private void ScreenAfterSignOff_CheckedChanged(object sender, EventArgs e)
        {
            IsScreenAfterSignOff = ScreenAfterSignOff.Checked;
        }

        private void DeleteClosedItems_CheckedChanged(object sender, EventArgs e)
        {
            IsDeleteClosedItems = DeleteClosedItems.Checked;
        }

        private void AutoSubtotal_CheckedChanged(object sender, EventArgs e)
        {
            DoAutoSubtotal = AutoSubtotal.Checked;
        }

        private void ShowSinglePrice_CheckedChanged(object sender, EventArgs e)
        {
            DoShowSinglePrice = ShowSinglePrice.Checked;
        }

        private void NoItemAccumulation_CheckedChanged(object sender, EventArgs e)
        {
            DoNoItemAccumulation = NoItemAccumulation.Checked;
        }

        /// <summary>
        /// The four layout handlers plus Use_Layout_5_CheckedChanged make the layout boxes act as a
        /// group where at most one stays checked. Unchecking the others raises their own handlers,
        /// which set their fields to false and skip their clearing branch. Example: checking Layout
        /// 3 while Layout 1 is on clears Layout 1 and sets DoUse_Layout_1 to false.
        /// </summary>
        private void Use_Layout_1_CheckedChanged(object sender, EventArgs e)
        {
            DoUse_Layout_1 = Use_Layout_1.Checked;
            // Only the checking case clears the others; unchecking a box leaves all layouts off,
            // which is allowed.
            if (DoUse_Layout_1)
            {
                Use_Layout_2.Checked = false;
                Use_Layout_3.Checked = false;
                Use_Layout_4.Checked = false;
                Use_Layout_5.Checked = false;
            }
        }

        private void Use_Layout_2_CheckedChanged(object sender, EventArgs e)
        {
            DoUse_Layout_2 = Use_Layout_2.Checked;
            if (DoUse_Layout_2)
            {
                Use_Layout_1.Checked = false;
                Use_Layout_3.Checked = false;
                Use_Layout_4.Checked = false;
                Use_Layout_5.Checked = false;
            }
        }

        private void Use_Layout_3_CheckedChanged(object sender, EventArgs e)
        {
            DoUse_Layout_3 = Use_Layout_3.Checked;
            if (DoUse_Layout_3)
            {
                Use_Layout_1.Checked = false;
                Use_Layout_2.Checked = false;
                Use_Layout_4.Checked = false;
                Use_Layout_5.Checked = false;
            }
        }

        private void Use_Layout_4_CheckedChanged(object sender, EventArgs e)
        {
            DoUse_Layout_4 = Use_Layout_4.Checked;
            if (DoUse_Layout_4)
            {
                Use_Layout_1.Checked = false;
                Use_Layout_2.Checked = false;
                Use_Layout_3.Checked = false;
                Use_Layout_5.Checked = false;
            }
        }

        private void NoGestureControl_CheckedChanged(object sender, EventArgs e)
        {
            IsNoGestureControl = NoGestureControl.Checked;
        }

        private void DeptSearchInOneLine_CheckedChanged(object sender, EventArgs e)
        {
            IsDeptSearchInOneLine = DeptSearchInOneLine.Checked;
        }

        private void ShownWODeptDisplay_CheckedChanged(object sender, EventArgs e)
        {
            IsShownWODeptDisplay = ShownWODeptDisplay.Checked;
        }

        private void NoTaxOnScreen_CheckedChanged(object sender, EventArgs e)
        {
            IsNoTaxOnScreen = NoTaxOnScreen.Checked;
        }

        private void DisplayItemNo_CheckedChanged(object sender, EventArgs e)
        {
            IsDisplayItemNo = DisplayItemNo.Checked;
        }

        private void Use_Layout_5_CheckedChanged(object sender, EventArgs e)
        {
            DoUse_Layout_5 = Use_Layout_5.Checked;
            if (DoUse_Layout_5)
            {
                Use_Layout_1.Checked = false;
                Use_Layout_2.Checked = false;
                Use_Layout_3.Checked = false;
                Use_Layout_4.Checked = false;
            }
        }

        /// <summary>
        /// Releases the designer component container when disposing, then lets Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions the controls and wires each event to its handler. The
        /// CheckedChanged wiring is what keeps the mirror fields current, and the Load wiring at
        /// the end is what starts reading the descriptor when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalleTec.Views.DisplaySetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.DispClear = new System.Windows.Forms.CheckBox();
            this.MainGroup = new System.Windows.Forms.ComboBox();
            this.MainGroupLabel = new System.Windows.Forms.Label();
            this.Use_Layout_3 = new System.Windows.Forms.CheckBox();
            this.ScreenAfterSignOff = new System.Windows.Forms.CheckBox();
            this.TimerInput = new System.Windows.Forms.TextBox();
            this.TimerInputLabel = new System.Windows.Forms.Label();
            this.ShowSinglePrice = new System.Windows.Forms.CheckBox();
            this.DeleteClosedItems = new System.Windows.Forms.CheckBox();
            this.AutoSubtotal = new System.Windows.Forms.CheckBox();
            this.Use_Layout_2 = new System.Windows.Forms.CheckBox();
            this.NoItemAccumulation = new System.Windows.Forms.CheckBox();
            this.Use_Layout_1 = new System.Windows.Forms.CheckBox();
            this.NoGestureControl = new System.Windows.Forms.CheckBox();
            this.StartLocationLabel = new System.Windows.Forms.Label();
            this.StartLocation = new System.Windows.Forms.ComboBox();
            this.KeyGroupLabel = new System.Windows.Forms.Label();
            this.KeyGroup = new System.Windows.Forms.ComboBox();
            this.DeptSearchInOneLine = new System.Windows.Forms.CheckBox();
            this.KeyWidthLabel = new System.Windows.Forms.Label();
            this.KeyWidthSpinner = new System.Windows.Forms.ComboBox();
            this.MaxItemsDept = new System.Windows.Forms.TextBox();
            this.MaxItemsDeptLabel = new System.Windows.Forms.Label();
            this.ShownWODeptDisplay = new System.Windows.Forms.CheckBox();
            this.NoTaxOnScreen = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.DisplayItemNo = new System.Windows.Forms.CheckBox();
            this.Use_Layout_4 = new System.Windows.Forms.CheckBox();
            this.Use_Layout_5 = new System.Windows.Forms.CheckBox();
            base.SuspendLayout();
            this.OKButton.Location = new System.Drawing.Point(27, 446);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(438, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(OKButton_Click);
            this.DispClear.AutoSize = true;
            this.DispClear.Location = new System.Drawing.Point(27, 46);
            this.DispClear.Name = "DispClear";
            this.DispClear.Size = new System.Drawing.Size(87, 17);
            this.DispClear.TabIndex = 2;
            this.DispClear.Text = "Clear Display";
            this.DispClear.UseVisualStyleBackColor = true;
            this.DispClear.CheckedChanged += new System.EventHandler(DispClear_CheckedChanged);
            this.MainGroup.FormattingEnabled = true;
            this.MainGroup.Location = new System.Drawing.Point(27, 207);
            this.MainGroup.Name = "MainGroup";
            this.MainGroup.Size = new System.Drawing.Size(230, 21);
            this.MainGroup.TabIndex = 22;
            this.MainGroupLabel.AutoSize = true;
            this.MainGroupLabel.Location = new System.Drawing.Point(263, 211);
            this.MainGroupLabel.Name = "MainGroupLabel";
            this.MainGroupLabel.Size = new System.Drawing.Size(127, 13);
            this.MainGroupLabel.TabIndex = 23;
            this.MainGroupLabel.Text = "Department after Sign Off";
            this.Use_Layout_3.AutoSize = true;
            this.Use_Layout_3.Location = new System.Drawing.Point(27, 161);
            this.Use_Layout_3.Name = "Use_Layout_3";
            this.Use_Layout_3.Size = new System.Drawing.Size(89, 17);
            this.Use_Layout_3.TabIndex = 26;
            this.Use_Layout_3.Text = "Use Layout 3";
            this.Use_Layout_3.UseVisualStyleBackColor = true;
            this.Use_Layout_3.CheckedChanged += new System.EventHandler(Use_Layout_3_CheckedChanged);
            this.ScreenAfterSignOff.AutoSize = true;
            this.ScreenAfterSignOff.Location = new System.Drawing.Point(247, 46);
            this.ScreenAfterSignOff.Name = "ScreenAfterSignOff";
            this.ScreenAfterSignOff.Size = new System.Drawing.Size(152, 17);
            this.ScreenAfterSignOff.TabIndex = 52;
            this.ScreenAfterSignOff.Text = "Screen Logo after Sign Off";
            this.ScreenAfterSignOff.UseVisualStyleBackColor = true;
            this.ScreenAfterSignOff.CheckedChanged += new System.EventHandler(ScreenAfterSignOff_CheckedChanged);
            this.TimerInput.Location = new System.Drawing.Point(27, 21);
            this.TimerInput.Margin = new System.Windows.Forms.Padding(2);
            this.TimerInput.Name = "TimerInput";
            this.TimerInput.Size = new System.Drawing.Size(104, 20);
            this.TimerInput.TabIndex = 56;
            this.TimerInput.TextChanged += new System.EventHandler(TimerInput_TextChanged);
            this.TimerInput.Enter += new System.EventHandler(TimerInputt_Enter);
            this.TimerInput.MouseLeave += new System.EventHandler(TimerInput_MouseLeave);
            this.TimerInputLabel.AutoSize = true;
            this.TimerInputLabel.Location = new System.Drawing.Point(137, 24);
            this.TimerInputLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TimerInputLabel.Name = "TimerInputLabel";
            this.TimerInputLabel.Size = new System.Drawing.Size(106, 13);
            this.TimerInputLabel.TabIndex = 55;
            this.TimerInputLabel.Text = "Clear after x seconds";
            this.ShowSinglePrice.AutoSize = true;
            this.ShowSinglePrice.Location = new System.Drawing.Point(27, 92);
            this.ShowSinglePrice.Name = "ShowSinglePrice";
            this.ShowSinglePrice.Size = new System.Drawing.Size(110, 17);
            this.ShowSinglePrice.TabIndex = 59;
            this.ShowSinglePrice.Text = "Show single Price";
            this.ShowSinglePrice.UseVisualStyleBackColor = true;
            this.ShowSinglePrice.CheckedChanged += new System.EventHandler(ShowSinglePrice_CheckedChanged);
            this.DeleteClosedItems.AutoSize = true;
            this.DeleteClosedItems.Location = new System.Drawing.Point(27, 69);
            this.DeleteClosedItems.Name = "DeleteClosedItems";
            this.DeleteClosedItems.Size = new System.Drawing.Size(118, 17);
            this.DeleteClosedItems.TabIndex = 58;
            this.DeleteClosedItems.Text = "Hide blocked PLUs";
            this.DeleteClosedItems.UseVisualStyleBackColor = true;
            this.DeleteClosedItems.CheckedChanged += new System.EventHandler(DeleteClosedItems_CheckedChanged);
            this.AutoSubtotal.AutoSize = true;
            this.AutoSubtotal.Location = new System.Drawing.Point(247, 69);
            this.AutoSubtotal.Name = "AutoSubtotal";
            this.AutoSubtotal.Size = new System.Drawing.Size(160, 17);
            this.AutoSubtotal.TabIndex = 57;
            this.AutoSubtotal.Text = "Show Subtotal Automatically";
            this.AutoSubtotal.UseVisualStyleBackColor = true;
            this.AutoSubtotal.CheckedChanged += new System.EventHandler(AutoSubtotal_CheckedChanged);
            this.Use_Layout_2.AutoSize = true;
            this.Use_Layout_2.Location = new System.Drawing.Point(247, 138);
            this.Use_Layout_2.Name = "Use_Layout_2";
            this.Use_Layout_2.Size = new System.Drawing.Size(89, 17);
            this.Use_Layout_2.TabIndex = 62;
            this.Use_Layout_2.Text = "Use Layout 2";
            this.Use_Layout_2.UseVisualStyleBackColor = true;
            this.Use_Layout_2.CheckedChanged += new System.EventHandler(Use_Layout_2_CheckedChanged);
            this.NoItemAccumulation.AutoSize = true;
            this.NoItemAccumulation.Location = new System.Drawing.Point(247, 92);
            this.NoItemAccumulation.Name = "NoItemAccumulation";
            this.NoItemAccumulation.Size = new System.Drawing.Size(144, 17);
            this.NoItemAccumulation.TabIndex = 61;
            this.NoItemAccumulation.Text = "No automatic Cumulation";
            this.NoItemAccumulation.UseVisualStyleBackColor = true;
            this.NoItemAccumulation.CheckedChanged += new System.EventHandler(NoItemAccumulation_CheckedChanged);
            this.Use_Layout_1.AutoSize = true;
            this.Use_Layout_1.Location = new System.Drawing.Point(27, 138);
            this.Use_Layout_1.Name = "Use_Layout_1";
            this.Use_Layout_1.Size = new System.Drawing.Size(89, 17);
            this.Use_Layout_1.TabIndex = 60;
            this.Use_Layout_1.Text = "Use Layout 1";
            this.Use_Layout_1.UseVisualStyleBackColor = true;
            this.Use_Layout_1.CheckedChanged += new System.EventHandler(Use_Layout_1_CheckedChanged);
            this.NoGestureControl.AutoSize = true;
            this.NoGestureControl.Location = new System.Drawing.Point(247, 115);
            this.NoGestureControl.Name = "NoGestureControl";
            this.NoGestureControl.Size = new System.Drawing.Size(105, 17);
            this.NoGestureControl.TabIndex = 63;
            this.NoGestureControl.Text = "No Drag Method";
            this.NoGestureControl.UseVisualStyleBackColor = true;
            this.NoGestureControl.CheckedChanged += new System.EventHandler(NoGestureControl_CheckedChanged);
            this.StartLocationLabel.AutoSize = true;
            this.StartLocationLabel.Location = new System.Drawing.Point(264, 265);
            this.StartLocationLabel.Name = "StartLocationLabel";
            this.StartLocationLabel.Size = new System.Drawing.Size(116, 13);
            this.StartLocationLabel.TabIndex = 65;
            this.StartLocationLabel.Text = "Location after Sign On ";
            this.StartLocation.FormattingEnabled = true;
            this.StartLocation.Location = new System.Drawing.Point(27, 262);
            this.StartLocation.Name = "StartLocation";
            this.StartLocation.Size = new System.Drawing.Size(230, 21);
            this.StartLocation.TabIndex = 64;
            this.KeyGroupLabel.AutoSize = true;
            this.KeyGroupLabel.Location = new System.Drawing.Point(263, 238);
            this.KeyGroupLabel.Name = "KeyGroupLabel";
            this.KeyGroupLabel.Size = new System.Drawing.Size(139, 13);
            this.KeyGroupLabel.TabIndex = 67;
            this.KeyGroupLabel.Text = "Key Group after Sign Off On";
            this.KeyGroup.FormattingEnabled = true;
            this.KeyGroup.Location = new System.Drawing.Point(27, 235);
            this.KeyGroup.Name = "KeyGroup";
            this.KeyGroup.Size = new System.Drawing.Size(230, 21);
            this.KeyGroup.TabIndex = 66;
            this.DeptSearchInOneLine.AutoSize = true;
            this.DeptSearchInOneLine.Location = new System.Drawing.Point(27, 289);
            this.DeptSearchInOneLine.Name = "DeptSearchInOneLine";
            this.DeptSearchInOneLine.Size = new System.Drawing.Size(132, 17);
            this.DeptSearchInOneLine.TabIndex = 68;
            this.DeptSearchInOneLine.Text = "Single Department Bar";
            this.DeptSearchInOneLine.UseVisualStyleBackColor = true;
            this.DeptSearchInOneLine.CheckedChanged += new System.EventHandler(DeptSearchInOneLine_CheckedChanged);
            this.KeyWidthLabel.AutoSize = true;
            this.KeyWidthLabel.Location = new System.Drawing.Point(137, 338);
            this.KeyWidthLabel.Name = "KeyWidthLabel";
            this.KeyWidthLabel.Size = new System.Drawing.Size(119, 13);
            this.KeyWidthLabel.TabIndex = 73;
            this.KeyWidthLabel.Text = "Number of Departments";
            this.KeyWidthSpinner.FormattingEnabled = true;
            this.KeyWidthSpinner.Location = new System.Drawing.Point(27, 335);
            this.KeyWidthSpinner.Name = "KeyWidthSpinner";
            this.KeyWidthSpinner.Size = new System.Drawing.Size(104, 21);
            this.KeyWidthSpinner.TabIndex = 72;
            this.MaxItemsDept.Location = new System.Drawing.Point(27, 361);
            this.MaxItemsDept.Margin = new System.Windows.Forms.Padding(2);
            this.MaxItemsDept.Name = "MaxItemsDept";
            this.MaxItemsDept.Size = new System.Drawing.Size(104, 20);
            this.MaxItemsDept.TabIndex = 71;
            this.MaxItemsDept.TextChanged += new System.EventHandler(MaxItemsDept_TextChanged);
            this.MaxItemsDept.Enter += new System.EventHandler(MaxItemsDept_Enter);
            this.MaxItemsDept.MouseLeave += new System.EventHandler(MaxItemsDept_MouseLeave);
            this.MaxItemsDeptLabel.AutoSize = true;
            this.MaxItemsDeptLabel.Location = new System.Drawing.Point(137, 364);
            this.MaxItemsDeptLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MaxItemsDeptLabel.Name = "MaxItemsDeptLabel";
            this.MaxItemsDeptLabel.Size = new System.Drawing.Size(221, 13);
            this.MaxItemsDeptLabel.TabIndex = 70;
            this.MaxItemsDeptLabel.Text = "Max. Number of PLUs shown per Department";
            this.ShownWODeptDisplay.AutoSize = true;
            this.ShownWODeptDisplay.Location = new System.Drawing.Point(27, 312);
            this.ShownWODeptDisplay.Name = "ShownWODeptDisplay";
            this.ShownWODeptDisplay.Size = new System.Drawing.Size(166, 17);
            this.ShownWODeptDisplay.TabIndex = 69;
            this.ShownWODeptDisplay.Text = "No Display of Department Bar";
            this.ShownWODeptDisplay.UseVisualStyleBackColor = true;
            this.ShownWODeptDisplay.CheckedChanged += new System.EventHandler(ShownWODeptDisplay_CheckedChanged);
            this.NoTaxOnScreen.AutoSize = true;
            this.NoTaxOnScreen.Location = new System.Drawing.Point(27, 386);
            this.NoTaxOnScreen.Name = "NoTaxOnScreen";
            this.NoTaxOnScreen.Size = new System.Drawing.Size(109, 17);
            this.NoTaxOnScreen.TabIndex = 74;
            this.NoTaxOnScreen.Text = "Don't Display Tax";
            this.NoTaxOnScreen.UseVisualStyleBackColor = true;
            this.NoTaxOnScreen.CheckedChanged += new System.EventHandler(NoTaxOnScreen_CheckedChanged);
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(27, 409);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(91, 17);
            this.checkBox10.TabIndex = 75;
            this.checkBox10.Text = "HDMI Display";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(248, 409);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(169, 17);
            this.checkBox11.TabIndex = 76;
            this.checkBox11.Text = "Use EPSON Customer Display";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.DisplayItemNo.AutoSize = true;
            this.DisplayItemNo.Location = new System.Drawing.Point(27, 115);
            this.DisplayItemNo.Name = "DisplayItemNo";
            this.DisplayItemNo.Size = new System.Drawing.Size(111, 17);
            this.DisplayItemNo.TabIndex = 77;
            this.DisplayItemNo.Text = "Print PLU Number";
            this.DisplayItemNo.UseVisualStyleBackColor = true;
            this.DisplayItemNo.CheckedChanged += new System.EventHandler(DisplayItemNo_CheckedChanged);
            this.Use_Layout_4.AutoSize = true;
            this.Use_Layout_4.Location = new System.Drawing.Point(247, 161);
            this.Use_Layout_4.Name = "Use_Layout_4";
            this.Use_Layout_4.Size = new System.Drawing.Size(89, 17);
            this.Use_Layout_4.TabIndex = 78;
            this.Use_Layout_4.Text = "Use Layout 4";
            this.Use_Layout_4.UseVisualStyleBackColor = true;
            this.Use_Layout_4.CheckedChanged += new System.EventHandler(Use_Layout_4_CheckedChanged);
            this.Use_Layout_5.AutoSize = true;
            this.Use_Layout_5.Location = new System.Drawing.Point(27, 184);
            this.Use_Layout_5.Name = "Use_Layout_5";
            this.Use_Layout_5.Size = new System.Drawing.Size(89, 17);
            this.Use_Layout_5.TabIndex = 79;
            this.Use_Layout_5.Text = "Use Layout 5";
            this.Use_Layout_5.UseVisualStyleBackColor = true;
            this.Use_Layout_5.CheckedChanged += new System.EventHandler(Use_Layout_5_CheckedChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(488, 511);
            base.Controls.Add(this.Use_Layout_5);
            base.Controls.Add(this.Use_Layout_4);
            base.Controls.Add(this.DisplayItemNo);
            base.Controls.Add(this.checkBox11);
            base.Controls.Add(this.checkBox10);
            base.Controls.Add(this.NoTaxOnScreen);
            base.Controls.Add(this.KeyWidthLabel);
            base.Controls.Add(this.KeyWidthSpinner);
            base.Controls.Add(this.MaxItemsDept);
            base.Controls.Add(this.MaxItemsDeptLabel);
            base.Controls.Add(this.ShownWODeptDisplay);
            base.Controls.Add(this.DeptSearchInOneLine);
            base.Controls.Add(this.KeyGroupLabel);
            base.Controls.Add(this.KeyGroup);
            base.Controls.Add(this.StartLocationLabel);
            base.Controls.Add(this.StartLocation);
            base.Controls.Add(this.NoGestureControl);
            base.Controls.Add(this.Use_Layout_2);
            base.Controls.Add(this.NoItemAccumulation);
            base.Controls.Add(this.Use_Layout_1);
            base.Controls.Add(this.ShowSinglePrice);
            base.Controls.Add(this.DeleteClosedItems);
            base.Controls.Add(this.AutoSubtotal);
            base.Controls.Add(this.TimerInput);
            base.Controls.Add(this.TimerInputLabel);
            base.Controls.Add(this.ScreenAfterSignOff);
            base.Controls.Add(this.Use_Layout_3);
            base.Controls.Add(this.MainGroupLabel);
            base.Controls.Add(this.MainGroup);
            base.Controls.Add(this.DispClear);
            base.Controls.Add(this.OKButton);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DisplaySetting";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Display";
            base.Load += new System.EventHandler(SystemSetting_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
