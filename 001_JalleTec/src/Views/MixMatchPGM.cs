/*
 * Edits one mix-and-match record held in MMValue through a Windows Forms dialog, and writes the
 * edited values back into the same object when OK is pressed. The constructor builds the controls,
 * sets their captions and loads the item, sub-department, department and set-menu lookup lists.
 * The Load event then unpacks MMValue.PGM and the other string fields into the controls, and
 * OKButton_Click packs the controls back through GetPGMValue. A caller assigns MMValue between
 * construction and showing the form, because only Load reads it. The isChanged flag stays false
 * while SetPGMValue fills the controls, so the SelectedIndexChanged handlers ignore those changes
 * and react only to the user afterwards. Each lookup slot is linked both ways: picking a list row
 * copies its key into the code box, and typing a code and then pressing Return or moving the
 * pointer out selects the matching row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views
{
    /// <summary>
    /// Modal editor for the mix-and-match settings. It reports its result through DialogResult.OK
    /// and the changed MMValue, not through a return value. The nested MixMatchPGMClass is the only
    /// data it exchanges with callers.
    /// </summary>
    public class MixMatchPGM : Form
    {
        /// <summary>
        /// Record being edited. It is public so the caller can assign it before Load and read it
        /// after OK. SetPGMValue reads it once on Load, and GetPGMValue overwrites its fields in
        /// place, so the caller's own reference sees the changes. CouponCode is neither read nor
        /// written here and passes through unchanged.
        /// </summary>
        public MixMatchPGM.MixMatchPGMClass MMValue = new MixMatchPGM.MixMatchPGMClass();
        /// <summary>
        /// Mode chosen in mixMatchcomboBox, 0 to 4, because that combo holds five entries. It is
        /// set from PGM in SetPGMValue and again from the combo in GetPGMValue. The target-list
        /// lookups branch on this stored value: 2 selects the set-menu list, and 4 pins the target
        /// list to its first row.
        /// </summary>
        private int GetTypeOfMixMatch = 0;
        /// <summary>
        /// True when the discount is an amount, false when it is a rate. It is read from a bit of
        /// PGM on load and changed only by the two checkbox handlers. GetPGMValue writes it back
        /// from this field, not from the checkboxes.
        /// </summary>
        private bool IsMixMatchAmount = false;
        /// <summary>
        /// Index in numOfDiscountCombo, whose entries are the texts 0 to 9, so the index equals the
        /// digit stored in PGM.
        /// </summary>
        private int GetNumberOFDiscounts = 0;
        /// <summary>
        /// Lookup kind per slot, kept equal to the index of that slot's kind combo. 0 binds the
        /// item list (or, for the target in mode 2, the set-menu list), 1 the sub-department list
        /// and 2 the department list. The SelectedIndexChanged handlers compare the combo against
        /// these fields, so reselecting the same kind does not clear the entered code.
        /// </summary>
        private int GetTypeOfTargeItem = 0;
        private int GetTypeOfCombiItem1 = 0;
        private int GetTypeOfCombiItem2 = 0;
        private int GetTypeOfCombiItem3 = 0;
        private int GetTypeOfCombiItem4 = 0;
        private int GetTypeOfCombiItem5 = 0;
        /// <summary>
        /// Selected key color: 0 means none, and 1 to 16 stand for the sixteen color buttons in the
        /// order Black, Maroon, Green, Olive, Navy, Purple, Teal, Silver, Gray, Red, Lime, Yellow,
        /// Blue, Fuchsia, Aqua, White. The selected button is marked with the text X. GetPGMValue
        /// stores the number in a two-digit field of PGM.
        /// </summary>
        private int ColorValue = 0;
        /// <summary>
        /// Gate for the user-driven handlers: it is false while the constructor and SetPGMValue
        /// fill the controls, and SetPGMValue sets it to true as its last step. Setting it earlier
        /// would let handlers fire during loading, clearing code boxes and rebinding lists before
        /// the stored values are shown. ActivatePGMMode also checks it to skip its list resets on
        /// the load-time call.
        /// </summary>
        private bool isChanged = false;
        /// <summary>
        /// Lookup tables of code to display name; SetTextLanguage replaces them with FileHandler
        /// results. Each is bound through a new BindingSource, so combo positions follow the
        /// dictionary's enumeration order, the same order GetSelection walks with ElementAt.
        /// </summary>
        private Dictionary<string, string> ItemList = new Dictionary<string, string>();
        private Dictionary<string, string> DeptList = new Dictionary<string, string>();
        private Dictionary<string, string> SubDeptList = new Dictionary<string, string>();
        /// <summary>
        /// Alternative target list, bound only when the mode is 2 and the target kind is 0.
        /// </summary>
        private Dictionary<string, string> SetMenu = new Dictionary<string, string>();
        private IContainer components = (IContainer)null;
        private GroupBox KeyColorBox;
        private Button WhiteButton;
        private Button SilverButton;
        private Button AquaButton;
        private Button FuchsiaButton;
        private Button BlueButton;
        private Button YellowButton;
        private Button LimeButton;
        private Button RedButton;
        private Button TealButton;
        private Button GrayButton;
        private Button PurpleButton;
        private Button NavyButton;
        private Button OliveButton;
        private Button GreenButton;
        private Button MaroonButton;
        private Button BlackButton;
        private GroupBox discountBox;
        private CheckBox amountCheckBox;
        private ComboBox numOfDiscountCombo;
        private Label descriptionLabel;
        private TextBox mixMatchTextBox;
        private ComboBox mixMatchcomboBox;
        private Label kindOfMMLabel;
        private Button OKButton;
        private CheckBox rateCheckBox;
        private Label discountLabel;
        private Label numDiscountLabel;
        /// <summary>
        /// The target group and the five combi groups share one layout: a kind combo
        /// (targetSelComboBox or itemNSelComboBox), a bound lookup combo that shows names
        /// (targetItemSelBox or combiItemNSelBox), a code text box (targetItemBox or
        /// comboNItemBox), and quantity and amount boxes with their labels.
        /// </summary>
        private GroupBox targetGroupBox;
        private ComboBox targetSelComboBox;
        private Label targetQtyLabel;
        private TextBox targetQtyBox;
        private TextBox targetItemBox;
        private ComboBox targetItemSelBox;
        private GroupBox item1GroupBox;
        private Label item1QtyLabel;
        private TextBox combi1QtyBox;
        private TextBox combo1ItemBox;
        private ComboBox combiItem1SelBox;
        private ComboBox item1SelComboBox;
        private GroupBox item2GroupBox;
        private Label item2QtyLabel;
        private TextBox combi2QtyBox;
        private TextBox combo2ItemBox;
        private ComboBox combiItem2SelBox;
        private ComboBox item2SelComboBox;
        private GroupBox item4GroupBox;
        private Label item4QtyLabel;
        private TextBox combi4QtyBox;
        private TextBox combo4ItemBox;
        private ComboBox combiItem4SelBox;
        private ComboBox item4SelComboBox;
        private GroupBox item3GroupBox;
        private Label item3QtyLabel;
        private TextBox combi3QtyBox;
        private TextBox combo3ItemBox;
        private ComboBox combiItem3SelBox;
        private ComboBox item3SelComboBox;
        private GroupBox item5GroupBox;
        private Label item5QtyLabel;
        private TextBox combi5QtyBox;
        private TextBox combo5ItemBox;
        private ComboBox combiItem5SelBox;
        private ComboBox item5SelComboBox;
        private TextBox rateTextBox;
        private Label targetAmtLabel;
        private TextBox targetAmtBox;
        private Label item1AmtLabel;
        private TextBox combi1AmtBox;
        private Label item2AmtLabel;
        private TextBox combi2AmtBox;
        private Label item4AmtLabel;
        private TextBox combi4AmtBox;
        private Label item3AmtLabel;
        private TextBox combi3AmtBox;
        private Label item5AmtLabel;
        private TextBox combi5AmtBox;

        /// <summary>
        /// InitializeComponent must run first, because SetTextLanguage writes captions into the
        /// controls it creates. SetTextLanguage also loads the lookup dictionaries, so they are
        /// ready before the Load event binds them in SetPGMValue.
        /// </summary>
        public MixMatchPGM()
        {
            this.InitializeComponent();
            this.SetTextLanguage();
        }

        /// <summary>
        /// Load runs after the caller has had the chance to set MMValue, so the record is unpacked
        /// here rather than in the constructor.
        /// </summary>
        private void MixMatch_Load(object sender, EventArgs e) => this.SetPGMValue();

        /// <summary>
        /// MMValue is updated only on this path; closing the window any other way leaves MMValue as
        /// it was loaded. Setting DialogResult before Close lets ShowDialog report OK to the
        /// caller.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.GetPGMValue();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Unpacks MMValue into the controls in a fixed order. First it decodes PGM into the mode,
        /// amount flag, discount count, slot kinds and color, then fills the name, mode, discount
        /// and rate. Next, for the target and each combi slot, it shows quantity, amount and code,
        /// binds the matching lookup list and selects the stored code. Finally it marks the color,
        /// applies the mode layout and opens the isChanged gate. Stored indexes outside the combo
        /// lists make the SelectedIndex assignments throw, so PGM must hold values that fit them.
        /// </summary>
        private void SetPGMValue()
        {
            // The positions read here mirror the SetDigitData calls in GetPGMValue: 1 is the mode,
            // 2 the amount-or-rate bit, 5 the discount count, 12 the target kind, 11 down to 7
            // combi slots 1 to 5, and 14 with width 2 the color. Changing a position on one side
            // but not the other makes saved records reload into the wrong controls.
            EBCD ebcd = new EBCD(this.MMValue.PGM);
            this.GetTypeOfMixMatch = ebcd.GetDigitData(1, 1);
            this.IsMixMatchAmount = ebcd.GetBitData(2, 1);
            this.GetNumberOFDiscounts = ebcd.GetDigitData(5, 1);
            this.GetTypeOfTargeItem = ebcd.GetDigitData(12, 1);
            this.GetTypeOfCombiItem1 = ebcd.GetDigitData(11, 1);
            this.GetTypeOfCombiItem2 = ebcd.GetDigitData(10, 1);
            this.GetTypeOfCombiItem3 = ebcd.GetDigitData(9, 1);
            this.GetTypeOfCombiItem4 = ebcd.GetDigitData(8, 1);
            this.GetTypeOfCombiItem5 = ebcd.GetDigitData(7, 1);
            // Width 2 because the color number runs up to 16 and needs two digits; the other
            // fields fit in one.
            this.ColorValue = ebcd.GetDigitData(14, 2);
            this.mixMatchTextBox.Text = this.MMValue.Name;
            // Setting SelectedIndex fires mixMatchcomboBox_SelectedIndexChanged, but isChanged is
            // still false, so it returns without calling ActivatePGMMode. The layout is applied
            // once at the end instead.
            this.mixMatchcomboBox.SelectedIndex = this.GetTypeOfMixMatch;
            // Checking one box runs its CheckedChanged handler, which unchecks the other box and
            // sets IsMixMatchAmount to the value just read, so the flag stays consistent with PGM.
            if (this.IsMixMatchAmount)
                this.amountCheckBox.Checked = true;
            else
                this.rateCheckBox.Checked = true;
            // The rate text is shown as stored. It is reformatted only when the user leaves the
            // rate box or presses Return in it.
            this.rateTextBox.Text = this.MMValue.Rate;
            this.numOfDiscountCombo.SelectedIndex = this.GetNumberOFDiscounts;
            // Mode 2 replaces the target kind list with a single entry, so only a stored target
            // kind of 0 can be selected below. Mode 4 uses a placeholder first entry followed by
            // two kinds, keeping three positions so kind indexes 0 to 2 line up with the other
            // modes.
            if (this.GetTypeOfMixMatch == 2)
            {
                this.targetSelComboBox.Items.Clear();
                this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(616));
                this.targetSelComboBox.SelectedIndex = 0;
            }
            if (this.GetTypeOfMixMatch == 4)
            {
                this.targetSelComboBox.Items.Clear();
                this.targetSelComboBox.Items.Add("---------");
                this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1298));
                this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1300));
                this.targetSelComboBox.SelectedIndex = 0;
            }
            // The stored quantity is shown as a whole number: it is shifted right by its own
            // decimal count, its decimal count is set to 0, and it is formatted with no decimals.
            // This is the reading side of GetPGMValue, which writes quantities with ShiftLeft(4)
            // and four decimals.
            ebcd = new EBCD(this.MMValue.TargetQTY);
            ebcd.ShiftRigth(ebcd.GetDpCt());
            ebcd.SetDpCt(0);
            // With isChanged false, targetSelComboBox_SelectedIndexChanged returns at once, so
            // selecting the kind here neither rebinds nor clears anything. The switch below does
            // the binding explicitly.
            this.targetSelComboBox.SelectedIndex = this.GetTypeOfTargeItem;
            this.targetQtyBox.Text = ebcd.toFormatedDpString(0, false);
            // Amounts keep two decimal places both when loaded here and when saved in GetPGMValue.
            this.targetAmtBox.Text = new EBCD(this.MMValue.TargetAMT).toFormatedDpString(2, false);
            this.targetItemBox.Text = this.MMValue.TargetCode.ToString();
            // The lists are dictionaries bound through BindingSource, so each row is a
            // KeyValuePair whose Value is shown and whose Key is the code. The reflection lookups
            // of Key and Value elsewhere in the form depend on these two property names.
            this.targetItemSelBox.DisplayMember = "Value";
            this.targetItemSelBox.ValueMember = "Key";
            // Kind 0 binds items, except that mode 2 binds the set-menu list, and mode 4 binds
            // items but selects the first row whatever the stored code is. Kinds 1 and 2 bind
            // sub-departments and departments. If GetSelection cannot find the code it returns -1,
            // which leaves the list with no selection while the code box still shows the stored
            // text.
            switch (this.GetTypeOfTargeItem)
            {
                case 0:
                    if (this.GetTypeOfMixMatch == 2)
                    {
                        this.targetItemSelBox.DataSource = new BindingSource(this.SetMenu, null);
                        this.targetItemSelBox.SelectedIndex = this.GetSelection(this.SetMenu, this.targetItemBox.Text);
                        break;
                    }
                    this.targetItemSelBox.DataSource = new BindingSource(this.ItemList, null);
                    if (this.GetTypeOfMixMatch == 4)
                    {
                        this.targetItemSelBox.SelectedIndex = 0;
                        break;
                    }
                    this.targetItemSelBox.SelectedIndex = this.GetSelection(this.ItemList, this.targetItemBox.Text);
                    break;
                case 1:
                    this.targetItemSelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    this.targetItemSelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.targetItemBox.Text);
                    break;
                case 2:
                    this.targetItemSelBox.DataSource = new BindingSource(this.DeptList, null);
                    this.targetItemSelBox.SelectedIndex = this.GetSelection(this.DeptList, this.targetItemBox.Text);
                    break;
            }
            // Combi slot 1 repeats the target's steps without the mode-specific cases: quantity
            // shown as a whole number, amount with two decimals, code copied, and the list chosen
            // by the slot kind. Slots 2 to 5 below follow the same pattern with their own fields
            // and controls.
            ebcd = new EBCD(this.MMValue.CombiQTY_1);
            ebcd.ShiftRigth(ebcd.GetDpCt());
            ebcd.SetDpCt(0);
            this.item1SelComboBox.SelectedIndex = this.GetTypeOfCombiItem1;
            this.combi1QtyBox.Text = ebcd.toFormatedDpString(0, false);
            this.combi1AmtBox.Text = new EBCD(this.MMValue.CombiAMT_1).toFormatedDpString(2, false);
            this.combo1ItemBox.Text = this.MMValue.CombiCode_1.ToString();
            this.combiItem1SelBox.DisplayMember = "Value";
            this.combiItem1SelBox.ValueMember = "Key";
            // Kinds 0, 1 and 2 are the only cases. The kind combo has exactly three entries, so a
            // stored kind above 2 already throws when it is set as SelectedIndex above.
            switch (this.GetTypeOfCombiItem1)
            {
                case 0:
                    this.combiItem1SelBox.DataSource = new BindingSource(this.ItemList, null);
                    this.combiItem1SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo1ItemBox.Text);
                    break;
                case 1:
                    this.combiItem1SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    this.combiItem1SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo1ItemBox.Text);
                    break;
                case 2:
                    this.combiItem1SelBox.DataSource = new BindingSource(this.DeptList, null);
                    this.combiItem1SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo1ItemBox.Text);
                    break;
            }
            ebcd = new EBCD(this.MMValue.CombiQTY_2);
            ebcd.ShiftRigth(ebcd.GetDpCt());
            ebcd.SetDpCt(0);
            this.item2SelComboBox.SelectedIndex = this.GetTypeOfCombiItem2;
            this.combi2QtyBox.Text = ebcd.toFormatedDpString(0, false);
            this.combi2AmtBox.Text = new EBCD(this.MMValue.CombiAMT_2).toFormatedDpString(2, false);
            this.combo2ItemBox.Text = this.MMValue.CombiCode_2.ToString();
            this.combiItem2SelBox.DisplayMember = "Value";
            this.combiItem2SelBox.ValueMember = "Key";
            switch (this.GetTypeOfCombiItem2)
            {
                case 0:
                    this.combiItem2SelBox.DataSource = new BindingSource(this.ItemList, null);
                    this.combiItem2SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo2ItemBox.Text);
                    break;
                case 1:
                    this.combiItem2SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    this.combiItem2SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo2ItemBox.Text);
                    break;
                case 2:
                    this.combiItem2SelBox.DataSource = new BindingSource(this.DeptList, null);
                    this.combiItem2SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo2ItemBox.Text);
                    break;
            }
            ebcd = new EBCD(this.MMValue.CombiQTY_3);
            ebcd.ShiftRigth(ebcd.GetDpCt());
            ebcd.SetDpCt(0);
            this.item3SelComboBox.SelectedIndex = this.GetTypeOfCombiItem3;
            this.combi3QtyBox.Text = ebcd.toFormatedDpString(0, false);
            this.combi3AmtBox.Text = new EBCD(this.MMValue.CombiAMT_3).toFormatedDpString(2, false);
            this.combo3ItemBox.Text = this.MMValue.CombiCode_3.ToString();
            this.combiItem3SelBox.DisplayMember = "Value";
            this.combiItem3SelBox.ValueMember = "Key";
            switch (this.GetTypeOfCombiItem3)
            {
                case 0:
                    this.combiItem3SelBox.DataSource = new BindingSource(this.ItemList, null);
                    this.combiItem3SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo3ItemBox.Text);
                    break;
                case 1:
                    this.combiItem3SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    this.combiItem3SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo3ItemBox.Text);
                    break;
                case 2:
                    this.combiItem3SelBox.DataSource = new BindingSource(this.DeptList, null);
                    this.combiItem3SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo3ItemBox.Text);
                    break;
            }
            ebcd = new EBCD(this.MMValue.CombiQTY_4);
            ebcd.ShiftRigth(ebcd.GetDpCt());
            ebcd.SetDpCt(0);
            this.item4SelComboBox.SelectedIndex = this.GetTypeOfCombiItem4;
            this.combi4QtyBox.Text = ebcd.toFormatedDpString(0, false);
            this.combi4AmtBox.Text = new EBCD(this.MMValue.CombiAMT_4).toFormatedDpString(2, false);
            this.combo4ItemBox.Text = this.MMValue.CombiCode_4.ToString();
            this.combiItem4SelBox.DisplayMember = "Value";
            this.combiItem4SelBox.ValueMember = "Key";
            switch (this.GetTypeOfCombiItem4)
            {
                case 0:
                    this.combiItem4SelBox.DataSource = new BindingSource(this.ItemList, null);
                    this.combiItem4SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo4ItemBox.Text);
                    break;
                case 1:
                    this.combiItem4SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    this.combiItem4SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo4ItemBox.Text);
                    break;
                case 2:
                    this.combiItem4SelBox.DataSource = new BindingSource(this.DeptList, null);
                    this.combiItem4SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo4ItemBox.Text);
                    break;
            }
            ebcd = new EBCD(this.MMValue.CombiQTY_5);
            ebcd.ShiftRigth(ebcd.GetDpCt());
            ebcd.SetDpCt(0);
            this.item5SelComboBox.SelectedIndex = this.GetTypeOfCombiItem5;
            this.combi5QtyBox.Text = ebcd.toFormatedDpString(0, false);
            this.combi5AmtBox.Text = new EBCD(this.MMValue.CombiAMT_5).toFormatedDpString(2, false);
            this.combo5ItemBox.Text = this.MMValue.CombiCode_5.ToString();
            this.combiItem5SelBox.DisplayMember = "Value";
            this.combiItem5SelBox.ValueMember = "Key";
            switch (this.GetTypeOfCombiItem5)
            {
                case 0:
                    this.combiItem5SelBox.DataSource = new BindingSource(this.ItemList, null);
                    this.combiItem5SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo5ItemBox.Text);
                    break;
                case 1:
                    this.combiItem5SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    this.combiItem5SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo5ItemBox.Text);
                    break;
                case 2:
                    this.combiItem5SelBox.DataSource = new BindingSource(this.DeptList, null);
                    this.combiItem5SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo5ItemBox.Text);
                    break;
            }
            // Marks the stored color by putting X on its button; 0 or a number above 16 matches no
            // case and leaves every button unmarked.
            switch (this.ColorValue)
            {
                case 1:
                    this.BlackButton.Text = "X";
                    break;
                case 2:
                    this.MaroonButton.Text = "X";
                    break;
                case 3:
                    this.GreenButton.Text = "X";
                    break;
                case 4:
                    this.OliveButton.Text = "X";
                    break;
                case 5:
                    this.NavyButton.Text = "X";
                    break;
                case 6:
                    this.PurpleButton.Text = "X";
                    break;
                case 7:
                    this.TealButton.Text = "X";
                    break;
                case 8:
                    this.SilverButton.Text = "X";
                    break;
                case 9:
                    this.GrayButton.Text = "X";
                    break;
                case 10:
                    this.RedButton.Text = "X";
                    break;
                case 11:
                    this.LimeButton.Text = "X";
                    break;
                case 12:
                    this.YellowButton.Text = "X";
                    break;
                case 13:
                    this.BlueButton.Text = "X";
                    break;
                case 14:
                    this.FuchsiaButton.Text = "X";
                    break;
                case 15:
                    this.AquaButton.Text = "X";
                    break;
                case 16:
                    this.WhiteButton.Text = "X";
                    break;
            }
            // Runs while isChanged is still false, so ActivatePGMMode only shows, hides and
            // enables controls and does not rebuild the lists just filled with the stored values.
            this.ActivatePGMMode(this.GetTypeOfMixMatch);
            // From here on the SelectedIndexChanged handlers respond to the user.
            this.isChanged = true;
        }

        /// <summary>
        /// Packs the controls back into MMValue. PGM is rebuilt from a new EBCD rather than the old
        /// PGM text, with each field set again. Mode, discount count and slot kinds come from the
        /// combos' current indexes; the amount flag and color come from fields the handlers
        /// maintain. Codes are copied as typed, names are taken from the selected list row, and
        /// quantities and amounts are reformatted through EBCD.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD ebcd = new EBCD();
            // These values are the combos' SelectedIndex as it stands, so a combo with no
            // selection yields -1, and that value goes to SetDigitData.
            this.GetTypeOfMixMatch = this.mixMatchcomboBox.SelectedIndex;
            this.GetNumberOFDiscounts = this.numOfDiscountCombo.SelectedIndex;
            this.GetTypeOfTargeItem = this.targetSelComboBox.SelectedIndex;
            this.GetTypeOfCombiItem1 = this.item1SelComboBox.SelectedIndex;
            this.GetTypeOfCombiItem2 = this.item2SelComboBox.SelectedIndex;
            this.GetTypeOfCombiItem3 = this.item3SelComboBox.SelectedIndex;
            this.GetTypeOfCombiItem4 = this.item4SelComboBox.SelectedIndex;
            this.GetTypeOfCombiItem5 = this.item5SelComboBox.SelectedIndex;
            // Positions and widths must stay identical to the GetDigitData and GetBitData calls in
            // SetPGMValue.
            ebcd.SetDigitData(1, 1, this.GetTypeOfMixMatch);
            ebcd.ChangeBitData(this.IsMixMatchAmount, 2, 1);
            ebcd.SetDigitData(5, 1, this.GetNumberOFDiscounts);
            ebcd.SetDigitData(12, 1, this.GetTypeOfTargeItem);
            ebcd.SetDigitData(11, 1, this.GetTypeOfCombiItem1);
            ebcd.SetDigitData(10, 1, this.GetTypeOfCombiItem2);
            ebcd.SetDigitData(9, 1, this.GetTypeOfCombiItem3);
            ebcd.SetDigitData(8, 1, this.GetTypeOfCombiItem4);
            ebcd.SetDigitData(7, 1, this.GetTypeOfCombiItem5);
            // ColorValue ranges from 0 to 16, which needs the two-digit field at position 14.
            ebcd.SetDigitData(14, 2, this.ColorValue);
            this.MMValue.Name = this.mixMatchTextBox.Text;
            this.MMValue.Rate = this.rateTextBox.Text;
            // toString(20) produces the PGM text that SetPGMValue passes to new EBCD the next time
            // this record is edited.
            this.MMValue.PGM = ebcd.toString(20);
            this.MMValue.TargetCode = this.targetItemBox.Text;
            // The name is read through reflection from the Value property of the bound
            // KeyValuePair. Because of the > 0 test, row 0 never yields a name, and when the test
            // fails TargetName keeps whatever it held before.
            if (this.targetItemSelBox.SelectedIndex > 0)
                this.MMValue.TargetName = this.targetItemSelBox.SelectedItem.GetType().GetProperty("Value").GetValue(this.targetItemSelBox.SelectedItem, null).ToString();
            // A quantity is saved as the typed whole number shifted left by four and formatted
            // with four decimals; SetPGMValue reads it back by shifting right by the decimal
            // count. Each slot has its own EBCD instance: c1 for the target and c2 to c6 for combi
            // slots 1 to 5.
            EBCD c1 = new EBCD(this.targetQtyBox.Text);
            c1.ShiftLeft(4);
            this.MMValue.TargetQTY = c1.toFormatedDpString(4, false);
            // Amounts are stored with two decimals, matching how SetPGMValue and the amount box
            // handlers format them.
            this.MMValue.TargetAMT = new EBCD(this.targetAmtBox.Text).toFormatedDpString(2, false);
            this.MMValue.CombiCode_1 = this.combo1ItemBox.Text;
            // Each combi name is first reset to empty, so a slot with no row or row 0 selected
            // saves no name left over from before.
            this.MMValue.CombiName_1 = string.Empty;
            if (this.combiItem1SelBox.SelectedIndex > 0)
                this.MMValue.CombiName_1 = this.combiItem1SelBox.SelectedItem.GetType().GetProperty("Value").GetValue(this.combiItem1SelBox.SelectedItem, null).ToString();
            EBCD c2 = new EBCD(this.combi1QtyBox.Text);
            c2.ShiftLeft(4);
            this.MMValue.CombiQTY_1 = c2.toFormatedDpString(4, false);
            this.MMValue.CombiAMT_1 = new EBCD(this.combi1AmtBox.Text).toFormatedDpString(2, false);
            this.MMValue.CombiCode_2 = this.combo2ItemBox.Text;
            this.MMValue.CombiName_2 = string.Empty;
            if (this.combiItem2SelBox.SelectedIndex > 0)
                this.MMValue.CombiName_2 = this.combiItem2SelBox.SelectedItem.GetType().GetProperty("Value").GetValue(this.combiItem2SelBox.SelectedItem, null).ToString();
            EBCD c3 = new EBCD(this.combi2QtyBox.Text);
            c3.ShiftLeft(4);
            this.MMValue.CombiQTY_2 = c3.toFormatedDpString(4, false);
            this.MMValue.CombiAMT_2 = new EBCD(this.combi2AmtBox.Text).toFormatedDpString(2, false);
            this.MMValue.CombiCode_3 = this.combo3ItemBox.Text;
            this.MMValue.CombiName_3 = string.Empty;
            if (this.combiItem3SelBox.SelectedIndex > 0)
                this.MMValue.CombiName_3 = this.combiItem3SelBox.SelectedItem.GetType().GetProperty("Value").GetValue(this.combiItem3SelBox.SelectedItem, null).ToString();
            EBCD c4 = new EBCD(this.combi3QtyBox.Text);
            c4.ShiftLeft(4);
            this.MMValue.CombiQTY_3 = c4.toFormatedDpString(4, false);
            this.MMValue.CombiAMT_3 = new EBCD(this.combi3AmtBox.Text).toFormatedDpString(2, false);
            this.MMValue.CombiCode_4 = this.combo4ItemBox.Text;
            this.MMValue.CombiName_4 = string.Empty;
            if (this.combiItem4SelBox.SelectedIndex > 0)
                this.MMValue.CombiName_4 = this.combiItem4SelBox.SelectedItem.GetType().GetProperty("Value").GetValue(this.combiItem4SelBox.SelectedItem, null).ToString();
            EBCD c5 = new EBCD(this.combi4QtyBox.Text);
            c5.ShiftLeft(4);
            this.MMValue.CombiQTY_4 = c5.toFormatedDpString(4, false);
            this.MMValue.CombiAMT_4 = new EBCD(this.combi4AmtBox.Text).toFormatedDpString(2, false);
            this.MMValue.CombiCode_5 = this.combo5ItemBox.Text;
            this.MMValue.CombiName_5 = string.Empty;
            if (this.combiItem5SelBox.SelectedIndex > 0)
                this.MMValue.CombiName_5 = this.combiItem5SelBox.SelectedItem.GetType().GetProperty("Value").GetValue(this.combiItem5SelBox.SelectedItem, null).ToString();
            EBCD c6 = new EBCD(this.combi5QtyBox.Text);
            c6.ShiftLeft(4);
            this.MMValue.CombiQTY_5 = c6.toFormatedDpString(4, false);
            this.MMValue.CombiAMT_5 = new EBCD(this.combi5AmtBox.Text).toFormatedDpString(2, false);
        }

        /// <summary>
        /// Sets every caption from LangHandler field numbers, fills the fixed combo lists, colors
        /// the sixteen key color buttons and loads the four lookup dictionaries. It runs from the
        /// constructor while isChanged is false, so the combo edits here do not start the user
        /// handlers' rebinding.
        /// </summary>
        private void SetTextLanguage()
        {
            this.Text = LangHandler.GetFieldString(1315);
            this.descriptionLabel.Text = LangHandler.GetFieldString(1272);
            this.kindOfMMLabel.Text = LangHandler.GetFieldString(849);
            this.KeyColorBox.Text = LangHandler.GetFieldString(741);
            this.discountBox.Text = LangHandler.GetFieldString(1316);
            this.discountLabel.Text = LangHandler.GetFieldString(1322);
            this.amountCheckBox.Text = LangHandler.GetFieldString(1323);
            this.rateCheckBox.Text = LangHandler.GetFieldString(1324);
            this.numDiscountLabel.Text = LangHandler.GetFieldString(1325);
            // Ten entries, 0 to 9, so the selected index is the digit stored in PGM and fits its
            // one-digit field.
            this.numOfDiscountCombo.Items.Clear();
            this.numOfDiscountCombo.Items.Add("0");
            this.numOfDiscountCombo.Items.Add("1");
            this.numOfDiscountCombo.Items.Add("2");
            this.numOfDiscountCombo.Items.Add("3");
            this.numOfDiscountCombo.Items.Add("4");
            this.numOfDiscountCombo.Items.Add("5");
            this.numOfDiscountCombo.Items.Add("6");
            this.numOfDiscountCombo.Items.Add("7");
            this.numOfDiscountCombo.Items.Add("8");
            this.numOfDiscountCombo.Items.Add("9");
            this.targetGroupBox.Text = LangHandler.GetFieldString(1326);
            // The three kind entries fix the indexes used throughout: 0 for items, 1 for
            // sub-departments, 2 for departments. These match the switch cases that bind ItemList,
            // SubDeptList and DeptList.
            this.targetSelComboBox.Items.Clear();
            this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1299));
            this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1298));
            this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1300));
            this.targetQtyLabel.Text = LangHandler.GetFieldString(1269);
            this.targetAmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item1GroupBox.Text = LangHandler.GetFieldString(1327);
            this.item1SelComboBox.Items.Clear();
            this.item1SelComboBox.Items.Add(LangHandler.GetFieldString(1299));
            this.item1SelComboBox.Items.Add(LangHandler.GetFieldString(1298));
            this.item1SelComboBox.Items.Add(LangHandler.GetFieldString(1300));
            this.item1QtyLabel.Text = LangHandler.GetFieldString(1269);
            this.item1AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item2GroupBox.Text = LangHandler.GetFieldString(1328);
            this.item2SelComboBox.Items.Clear();
            this.item2SelComboBox.Items.Add(LangHandler.GetFieldString(1299));
            this.item2SelComboBox.Items.Add(LangHandler.GetFieldString(1298));
            this.item2SelComboBox.Items.Add(LangHandler.GetFieldString(1300));
            this.item2QtyLabel.Text = LangHandler.GetFieldString(1269);
            this.item2AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item3GroupBox.Text = LangHandler.GetFieldString(1329);
            this.item3SelComboBox.Items.Clear();
            this.item3SelComboBox.Items.Add(LangHandler.GetFieldString(1299));
            this.item3SelComboBox.Items.Add(LangHandler.GetFieldString(1298));
            this.item3SelComboBox.Items.Add(LangHandler.GetFieldString(1300));
            this.item3QtyLabel.Text = LangHandler.GetFieldString(1269);
            this.item3AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item4GroupBox.Text = LangHandler.GetFieldString(1330);
            this.item4SelComboBox.Items.Clear();
            this.item4SelComboBox.Items.Add(LangHandler.GetFieldString(1299));
            this.item4SelComboBox.Items.Add(LangHandler.GetFieldString(1298));
            this.item4SelComboBox.Items.Add(LangHandler.GetFieldString(1300));
            this.item4QtyLabel.Text = LangHandler.GetFieldString(1269);
            this.item4AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item5GroupBox.Text = LangHandler.GetFieldString(1331);
            this.item5SelComboBox.Items.Clear();
            this.item5SelComboBox.Items.Add(LangHandler.GetFieldString(1299));
            this.item5SelComboBox.Items.Add(LangHandler.GetFieldString(1298));
            this.item5SelComboBox.Items.Add(LangHandler.GetFieldString(1300));
            this.item5QtyLabel.Text = LangHandler.GetFieldString(1269);
            this.item5AmtLabel.Text = LangHandler.GetFieldString(1323);
            // The five mode entries come from five consecutive field numbers. The mode index 0 to
            // 4 is the position in this list and must match the cases in ActivatePGMMode.
            int fieldNr = 1316;
            this.mixMatchcomboBox.Items.Clear();
            this.mixMatchcomboBox.Items.Add(LangHandler.GetFieldString(fieldNr++));
            this.mixMatchcomboBox.Items.Add(LangHandler.GetFieldString(fieldNr++));
            this.mixMatchcomboBox.Items.Add(LangHandler.GetFieldString(fieldNr++));
            this.mixMatchcomboBox.Items.Add(LangHandler.GetFieldString(fieldNr++));
            this.mixMatchcomboBox.Items.Add(LangHandler.GetFieldString(fieldNr++));
            // Button colors are fixed ARGB values with full alpha. The buttons appear in the same
            // order as the ColorValue numbers 1 to 16 used by the click handlers and by
            // SetPGMValue.
            this.BlackButton.BackColor = Color.FromArgb(byte.MaxValue, 0, 0, 0);
            this.MaroonButton.BackColor = Color.FromArgb(byte.MaxValue, 128, 0, 0);
            this.GreenButton.BackColor = Color.FromArgb(byte.MaxValue, 0, 128, 0);
            this.OliveButton.BackColor = Color.FromArgb(byte.MaxValue, 128, 128, 0);
            this.NavyButton.BackColor = Color.FromArgb(byte.MaxValue, 0, 0, 128);
            this.PurpleButton.BackColor = Color.FromArgb(byte.MaxValue, 128, 0, 128);
            this.TealButton.BackColor = Color.FromArgb(byte.MaxValue, 0, 128, 128);
            this.SilverButton.BackColor = Color.FromArgb(byte.MaxValue, 192, 192, 192);
            this.GrayButton.BackColor = Color.FromArgb(byte.MaxValue, 128, 128, 128);
            this.RedButton.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 0, 0);
            this.LimeButton.BackColor = Color.FromArgb(byte.MaxValue, 0, byte.MaxValue, 0);
            this.YellowButton.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
            this.BlueButton.BackColor = Color.FromArgb(byte.MaxValue, 0, 0, byte.MaxValue);
            this.FuchsiaButton.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 0, byte.MaxValue);
            this.AquaButton.BackColor = Color.FromArgb(byte.MaxValue, 0, byte.MaxValue, byte.MaxValue);
            this.WhiteButton.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
            // Dark backgrounds get white text and light ones get black text, so the X mark stays
            // readable on each button.
            this.BlackButton.ForeColor = Color.White;
            this.MaroonButton.ForeColor = Color.White;
            this.GreenButton.ForeColor = Color.White;
            this.OliveButton.ForeColor = Color.White;
            this.NavyButton.ForeColor = Color.White;
            this.PurpleButton.ForeColor = Color.White;
            this.TealButton.ForeColor = Color.White;
            this.SilverButton.ForeColor = Color.Black;
            this.GrayButton.ForeColor = Color.Black;
            this.RedButton.ForeColor = Color.White;
            this.LimeButton.ForeColor = Color.Black;
            this.YellowButton.ForeColor = Color.Black;
            this.BlueButton.ForeColor = Color.White;
            this.FuchsiaButton.ForeColor = Color.Black;
            this.AquaButton.ForeColor = Color.Black;
            this.WhiteButton.ForeColor = Color.Black;
            // Only the first argument differs between the three GetAllItemsFromFile calls; the
            // set-menu list uses a separate FileHandler method with the same arguments as
            // ItemList. These lists must be loaded before Load, because SetPGMValue binds them and
            // looks codes up in them.
            this.ItemList = FileHandler.GetAllItemsFromFile(4, 1, 2);
            this.DeptList = FileHandler.GetAllItemsFromFile(5, 1, 2);
            this.SubDeptList = FileHandler.GetAllItemsFromFile(3, 1, 2);
            this.SetMenu = FileHandler.GetAllItemsWSetMenuFromFile(4, 1, 2);
        }

        /// <summary>
        /// Applies the layout for a mode. When isChanged is true (the user changed the mode), it
        /// first restores the target and combi 1 kind lists, their captions and the item binding of
        /// the target list. Every call then resets a common baseline, and the switch adjusts it for
        /// the mode. Because the baseline is applied each time, the controls it covers lose the
        /// state a previous mode gave them.
        /// </summary>
        private void ActivatePGMMode(int Mode)
        {
            // Setting SelectedIndex to 0 on the two kind combos fires their SelectedIndexChanged
            // handlers. When the previous kind was different, those handlers rebind the lookup
            // list and clear the code box.
            if (this.isChanged)
            {
                this.targetItemSelBox.DataSource = new BindingSource(this.ItemList, null);
                this.item1SelComboBox.Items.Clear();
                this.item1SelComboBox.Items.Add(LangHandler.GetFieldString(1299));
                this.item1SelComboBox.Items.Add(LangHandler.GetFieldString(1298));
                this.item1SelComboBox.Items.Add(LangHandler.GetFieldString(1300));
                this.item1SelComboBox.SelectedIndex = 0;
                this.targetSelComboBox.Items.Clear();
                this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1299));
                this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1298));
                this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1300));
                this.targetSelComboBox.SelectedIndex = 0;
                this.targetGroupBox.Text = LangHandler.GetFieldString(1326);
                this.item1GroupBox.Text = LangHandler.GetFieldString(1327);
            }
            // Baseline for all modes: discount box disabled, amount boxes hidden with their
            // default caption, lookup controls shown, target and combi 1 quantity and the target
            // code shown, and all five combi groups enabled.
            this.discountBox.Enabled = false;
            this.ActivateAmtBox(false);
            this.ActivateSelectionBox(true);
            this.targetQtyLabel.Visible = true;
            this.targetQtyBox.Visible = true;
            this.item1QtyLabel.Visible = true;
            this.combi1QtyBox.Visible = true;
            this.targetItemBox.Visible = true;
            this.item1GroupBox.Enabled = true;
            this.item2GroupBox.Enabled = true;
            this.item3GroupBox.Enabled = true;
            this.item4GroupBox.Enabled = true;
            this.item5GroupBox.Enabled = true;
            switch (Mode)
            {
                // Only mode 0 enables the discount settings.
                case 0:
                    this.discountBox.Enabled = true;
                    break;
                // Mode 1 uses combi slot 1 alone: it gets a different caption, no quantity, and a
                // kind list cut down to the single entry at index 0. Slots 2 to 5 are disabled.
                case 1:
                    this.item1GroupBox.Text = LangHandler.GetFieldString(1317);
                    this.item1QtyLabel.Visible = false;
                    this.combi1QtyBox.Visible = false;
                    this.item1SelComboBox.Items.Clear();
                    this.item1SelComboBox.Items.Add(LangHandler.GetFieldString(1299));
                    this.item2GroupBox.Enabled = false;
                    this.item3GroupBox.Enabled = false;
                    this.item4GroupBox.Enabled = false;
                    this.item5GroupBox.Enabled = false;
                    break;
                // Mode 2 hides the target code box and quantity. On a user change it limits the
                // target kind list to one entry, binds the set-menu list, selects its first row
                // and copies that row's key into the hidden code box, so GetPGMValue still saves a
                // target code. This step requires SetMenu to have at least one row.
                case 2:
                    this.targetGroupBox.Text = LangHandler.GetFieldString(616);
                    this.targetItemBox.Visible = false;
                    if (this.isChanged)
                    {
                        this.targetSelComboBox.Items.Clear();
                        this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(616));
                        this.targetSelComboBox.SelectedIndex = 0;
                        this.targetItemSelBox.DataSource = new BindingSource(this.SetMenu, null);
                        this.targetItemSelBox.SelectedIndex = 0;
                        this.targetItemBox.Text = this.targetItemSelBox.SelectedItem.GetType().GetProperty("Key").GetValue(this.targetItemSelBox.SelectedItem, null).ToString();
                    }
                    this.targetQtyLabel.Visible = false;
                    this.targetQtyBox.Visible = false;
                    break;
                // Mode 3 hides all lookup controls and the target amount, and shows amounts for
                // the five combi slots under another caption.
                case 3:
                    this.ActivateSelectionBox(false);
                    this.ActivateAmtBox(true);
                    this.targetAmtLabel.Visible = false;
                    this.targetAmtBox.Visible = false;
                    this.item1AmtLabel.Text = LangHandler.GetFieldString(1333);
                    this.item2AmtLabel.Text = LangHandler.GetFieldString(1333);
                    this.item3AmtLabel.Text = LangHandler.GetFieldString(1333);
                    this.item4AmtLabel.Text = LangHandler.GetFieldString(1333);
                    this.item5AmtLabel.Text = LangHandler.GetFieldString(1333);
                    break;
                // Mode 4 disables every combi slot. On a user change the target kind list gets a
                // placeholder first entry, keeping the three-position layout, and that entry is
                // selected; SetPGMValue builds the same list on load.
                case 4:
                    this.item1GroupBox.Enabled = false;
                    this.item2GroupBox.Enabled = false;
                    this.item3GroupBox.Enabled = false;
                    this.item4GroupBox.Enabled = false;
                    this.item5GroupBox.Enabled = false;
                    if (this.isChanged)
                    {
                        this.targetSelComboBox.Items.Clear();
                        this.targetSelComboBox.Items.Add("---------");
                        this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1298));
                        this.targetSelComboBox.Items.Add(LangHandler.GetFieldString(1300));
                        this.targetSelComboBox.SelectedIndex = 0;
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows or hides all six amount labels and boxes together. The captions are reset to the
        /// default first, so a later mode does not keep the caption that mode 3 set.
        /// </summary>
        private void ActivateAmtBox(bool OnOff)
        {
            this.targetAmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item1AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item2AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item3AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item4AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.item5AmtLabel.Text = LangHandler.GetFieldString(1323);
            this.targetAmtLabel.Visible = OnOff;
            this.targetAmtBox.Visible = OnOff;
            this.item1AmtLabel.Visible = OnOff;
            this.combi1AmtBox.Visible = OnOff;
            this.item2AmtLabel.Visible = OnOff;
            this.combi2AmtBox.Visible = OnOff;
            this.item3AmtLabel.Visible = OnOff;
            this.combi3AmtBox.Visible = OnOff;
            this.item4AmtLabel.Visible = OnOff;
            this.combi4AmtBox.Visible = OnOff;
            this.item5AmtLabel.Visible = OnOff;
            this.combi5AmtBox.Visible = OnOff;
        }

        /// <summary>
        /// Shows or hides the kind combo, lookup list and code box of all five combi slots; the
        /// target's lookup controls are left as they are.
        /// </summary>
        private void ActivateSelectionBox(bool OnOff)
        {
            this.item1SelComboBox.Visible = OnOff;
            this.combiItem1SelBox.Visible = OnOff;
            this.combo1ItemBox.Visible = OnOff;
            this.item2SelComboBox.Visible = OnOff;
            this.combiItem2SelBox.Visible = OnOff;
            this.combo2ItemBox.Visible = OnOff;
            this.item3SelComboBox.Visible = OnOff;
            this.combiItem3SelBox.Visible = OnOff;
            this.combo3ItemBox.Visible = OnOff;
            this.item4SelComboBox.Visible = OnOff;
            this.combiItem4SelBox.Visible = OnOff;
            this.combo4ItemBox.Visible = OnOff;
            this.item5SelComboBox.Visible = OnOff;
            this.combiItem5SelBox.Visible = OnOff;
            this.combo5ItemBox.Visible = OnOff;
        }

        /// <summary>
        /// Keeps the two checkboxes mutually exclusive: checking this one unchecks the rate box,
        /// whose handler then returns early because that box is no longer checked. Unchecking this
        /// box does nothing else, so both boxes can end up unchecked while IsMixMatchAmount keeps
        /// its last value.
        /// </summary>
        private void amountCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.amountCheckBox.Checked)
                return;
            this.rateCheckBox.Checked = false;
            this.IsMixMatchAmount = true;
        }

        /// <summary>
        /// Mirror of amountCheckBox_CheckedChanged, with the flag set to false.
        /// </summary>
        private void rateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.rateCheckBox.Checked)
                return;
            this.amountCheckBox.Checked = false;
            this.IsMixMatchAmount = false;
        }

        /// <summary>
        /// Each color handler clears all marks and then toggles. Clicking a color that is not
        /// selected marks it and stores its number; clicking the selected color again leaves it
        /// unmarked and stores 0. For example, with ColorValue 1 a click on Black stores 0, and a
        /// click on Maroon then stores 2 and marks Maroon. The other fifteen handlers differ only
        /// in the button and the number.
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 1)
            {
                this.BlackButton.Text = "X";
                this.ColorValue = 1;
            }
            else
                this.ColorValue = 0;
        }

        private void MaroonButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 2)
            {
                this.MaroonButton.Text = "X";
                this.ColorValue = 2;
            }
            else
                this.ColorValue = 0;
        }

        private void GreenButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 3)
            {
                this.GreenButton.Text = "X";
                this.ColorValue = 3;
            }
            else
                this.ColorValue = 0;
        }

        private void OliveButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 4)
            {
                this.OliveButton.Text = "X";
                this.ColorValue = 4;
            }
            else
                this.ColorValue = 0;
        }

        private void NavyButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 5)
            {
                this.NavyButton.Text = "X";
                this.ColorValue = 5;
            }
            else
                this.ColorValue = 0;
        }

        private void PurpleButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 6)
            {
                this.PurpleButton.Text = "X";
                this.ColorValue = 6;
            }
            else
                this.ColorValue = 0;
        }

        private void TealButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 7)
            {
                this.TealButton.Text = "X";
                this.ColorValue = 7;
            }
            else
                this.ColorValue = 0;
        }

        private void SilverButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 8)
            {
                this.SilverButton.Text = "X";
                this.ColorValue = 8;
            }
            else
                this.ColorValue = 0;
        }

        private void GrayButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 9)
            {
                this.GrayButton.Text = "X";
                this.ColorValue = 9;
            }
            else
                this.ColorValue = 0;
        }

        private void RedButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 10)
            {
                this.RedButton.Text = "X";
                this.ColorValue = 10;
            }
            else
                this.ColorValue = 0;
        }

        private void LimeButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 11)
            {
                this.LimeButton.Text = "X";
                this.ColorValue = 11;
            }
            else
                this.ColorValue = 0;
        }

        private void YellowButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 12)
            {
                this.YellowButton.Text = "X";
                this.ColorValue = 12;
            }
            else
                this.ColorValue = 0;
        }

        private void BlueButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 13)
            {
                this.BlueButton.Text = "X";
                this.ColorValue = 13;
            }
            else
                this.ColorValue = 0;
        }

        private void FuchsiaButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 14)
            {
                this.FuchsiaButton.Text = "X";
                this.ColorValue = 14;
            }
            else
                this.ColorValue = 0;
        }

        private void AquaButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 15)
            {
                this.AquaButton.Text = "X";
                this.ColorValue = 15;
            }
            else
                this.ColorValue = 0;
        }

        private void WhiteButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();
            if (this.ColorValue != 16)
            {
                this.WhiteButton.Text = "X";
                this.ColorValue = 16;
            }
            else
                this.ColorValue = 0;
        }

        /// <summary>
        /// Removes every mark and sets ColorValue to 0, the no-color state.
        /// </summary>
        private void KeyColorBox_Enter(object sender, EventArgs e)
        {
            this.ClearColorButton();
            this.ColorValue = 0;
        }

        /// <summary>
        /// Clears the X mark from all sixteen buttons; the click handlers set the new mark
        /// afterwards.
        /// </summary>
        private void ClearColorButton()
        {
            this.BlackButton.Text = string.Empty;
            this.MaroonButton.Text = string.Empty;
            this.GreenButton.Text = string.Empty;
            this.OliveButton.Text = string.Empty;
            this.NavyButton.Text = string.Empty;
            this.PurpleButton.Text = string.Empty;
            this.TealButton.Text = string.Empty;
            this.SilverButton.Text = string.Empty;
            this.GrayButton.Text = string.Empty;
            this.RedButton.Text = string.Empty;
            this.LimeButton.Text = string.Empty;
            this.YellowButton.Text = string.Empty;
            this.BlueButton.Text = string.Empty;
            this.FuchsiaButton.Text = string.Empty;
            this.AquaButton.Text = string.Empty;
            this.WhiteButton.Text = string.Empty;
        }

        /// <summary>
        /// Gives the parsed rate a decimal count of 2 and writes it back as text with two decimals.
        /// It runs when the pointer leaves the box, or when Return is pressed through
        /// rateTextBox_KeyDown. GetPGMValue saves the text exactly as shown.
        /// </summary>
        private void rateTextBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.rateTextBox.Text);
            ebcd.SetDpCt(2);
            this.rateTextBox.Text = ebcd.toFormatedDpString(2, false);
        }

        /// <summary>
        /// Return reuses the pointer-leave handler, so both ways of finishing input apply the same
        /// formatting. The other KeyDown handlers below follow this pattern.
        /// </summary>
        private void rateTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.rateTextBox_MouseLeave(sender, (EventArgs)e);
        }

        /// <summary>
        /// Looks up the typed target code in the list that matches the stored kind and mode, and
        /// selects its row; a result of -1 from GetSelection clears the selection. It branches on
        /// GetTypeOfMixMatch and GetTypeOfTargeItem, not on the combos directly.
        /// </summary>
        private void targetItemBox_MouseLeave(object sender, EventArgs e)
        {
            switch (this.GetTypeOfTargeItem)
            {
                case 0:
                    if (this.GetTypeOfMixMatch == 2)
                    {
                        this.targetItemSelBox.SelectedIndex = this.GetSelection(this.SetMenu, this.targetItemBox.Text);
                        break;
                    }
                    // In mode 4 the target list stays on its first row, whatever code was typed.
                    if (this.GetTypeOfMixMatch == 4)
                    {
                        this.targetItemSelBox.SelectedIndex = 0;
                        break;
                    }
                    this.targetItemSelBox.SelectedIndex = this.GetSelection(this.ItemList, this.targetItemBox.Text);
                    break;
                case 1:
                    this.targetItemSelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.targetItemBox.Text);
                    break;
                case 2:
                    this.targetItemSelBox.SelectedIndex = this.GetSelection(this.DeptList, this.targetItemBox.Text);
                    break;
            }
        }

        private void targetItemBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.targetItemBox_MouseLeave(sender, (EventArgs)e);
        }

        /// <summary>
        /// Same lookup for combi slot 1, using its kind; slots 2 to 5 below repeat it with their
        /// own kind field and controls. Selecting a row fires the slot's list handler, which writes
        /// the row's key back into the code box.
        /// </summary>
        private void combo1ItemBox_MouseLeave(object sender, EventArgs e)
        {
            switch (this.GetTypeOfCombiItem1)
            {
                case 0:
                    this.combiItem1SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo1ItemBox.Text);
                    break;
                case 1:
                    this.combiItem1SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo1ItemBox.Text);
                    break;
                case 2:
                    this.combiItem1SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo1ItemBox.Text);
                    break;
            }
        }

        private void combo1ItemBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combo1ItemBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combo2ItemBox_MouseLeave(object sender, EventArgs e)
        {
            switch (this.GetTypeOfCombiItem2)
            {
                case 0:
                    this.combiItem2SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo2ItemBox.Text);
                    break;
                case 1:
                    this.combiItem2SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo2ItemBox.Text);
                    break;
                case 2:
                    this.combiItem2SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo2ItemBox.Text);
                    break;
            }
        }

        private void combo2ItemBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combo2ItemBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combo3ItemBox_MouseLeave(object sender, EventArgs e)
        {
            switch (this.GetTypeOfCombiItem3)
            {
                case 0:
                    this.combiItem3SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo3ItemBox.Text);
                    break;
                case 1:
                    this.combiItem3SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo3ItemBox.Text);
                    break;
                case 2:
                    this.combiItem3SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo3ItemBox.Text);
                    break;
            }
        }

        private void combo3ItemBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combo3ItemBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combo4ItemBox_MouseLeave(object sender, EventArgs e)
        {
            switch (this.GetTypeOfCombiItem4)
            {
                case 0:
                    this.combiItem4SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo4ItemBox.Text);
                    break;
                case 1:
                    this.combiItem4SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo4ItemBox.Text);
                    break;
                case 2:
                    this.combiItem4SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo4ItemBox.Text);
                    break;
            }
        }

        private void combo4ItemBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combo4ItemBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combo5ItemBox_MouseLeave(object sender, EventArgs e)
        {
            switch (this.GetTypeOfCombiItem5)
            {
                case 0:
                    this.combiItem5SelBox.SelectedIndex = this.GetSelection(this.ItemList, this.combo5ItemBox.Text);
                    break;
                case 1:
                    this.combiItem5SelBox.SelectedIndex = this.GetSelection(this.SubDeptList, this.combo5ItemBox.Text);
                    break;
                case 2:
                    this.combiItem5SelBox.SelectedIndex = this.GetSelection(this.DeptList, this.combo5ItemBox.Text);
                    break;
            }
        }

        private void combo5ItemBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combo5ItemBox_MouseLeave(sender, (EventArgs)e);
        }

        /// <summary>
        /// Reformats the typed quantity as a whole number; GetPGMValue applies the four-place shift
        /// later, when saving. The combi quantity handlers below do the same for their boxes.
        /// </summary>
        private void targetQtyBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.targetQtyBox.Text);
            this.targetQtyBox.Text = ebcd.toFormatedDpString(0, false);
        }

        private void targetQtyBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.targetQtyBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi1QtyBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi1QtyBox.Text);
            this.combi1QtyBox.Text = ebcd.toFormatedDpString(0, false);
        }

        private void combi1QtyBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi1QtyBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi2QtyBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi2QtyBox.Text);
            this.combi2QtyBox.Text = ebcd.toFormatedDpString(0, false);
        }

        private void combi2QtyBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi2QtyBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi3QtyBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi3QtyBox.Text);
            this.combi3QtyBox.Text = ebcd.toFormatedDpString(0, false);
        }

        private void combi3QtyBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi3QtyBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi4QtyBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi4QtyBox.Text);
            this.combi4QtyBox.Text = ebcd.toFormatedDpString(0, false);
        }

        private void combi4QtyBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi4QtyBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi5QtyBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi5QtyBox.Text);
            this.combi5QtyBox.Text = ebcd.toFormatedDpString(0, false);
        }

        private void combi5QtyBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi5QtyBox_MouseLeave(sender, (EventArgs)e);
        }

        /// <summary>
        /// Reformats the typed amount with two decimals, the same format used on load and save; the
        /// combi amount handlers below repeat this.
        /// </summary>
        private void targetAmtBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.targetAmtBox.Text);
            this.targetAmtBox.Text = ebcd.toFormatedDpString(2, false);
        }

        private void targetAmtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.targetAmtBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi1AmtBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi1AmtBox.Text);
            this.combi1AmtBox.Text = ebcd.toFormatedDpString(2, false);
        }

        private void combi1AmtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi1AmtBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi2AmtBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi2AmtBox.Text);
            this.combi2AmtBox.Text = ebcd.toFormatedDpString(2, false);
        }

        private void combi2AmtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi2AmtBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi3AmtBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi3AmtBox.Text);
            this.combi3AmtBox.Text = ebcd.toFormatedDpString(2, false);
        }

        private void combi3AmtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi3AmtBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi4AmtBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi4AmtBox.Text);
            this.combi4AmtBox.Text = ebcd.toFormatedDpString(2, false);
        }

        private void combi4AmtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi4AmtBox_MouseLeave(sender, (EventArgs)e);
        }

        private void combi5AmtBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD ebcd = new EBCD(this.combi5AmtBox.Text);
            this.combi5AmtBox.Text = ebcd.toFormatedDpString(2, false);
        }

        private void combi5AmtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.combi5AmtBox_MouseLeave(sender, (EventArgs)e);
        }

        /// <summary>
        /// Handles a user change of target kind: it records the new kind, binds the matching list
        /// (set menus for kind 0 in mode 2), selects the first row and clears the code. The early
        /// return skips load time and reselection of the same kind, either of which would otherwise
        /// erase the entered code.
        /// </summary>
        private void targetSelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged || this.GetTypeOfTargeItem == this.targetSelComboBox.SelectedIndex)
                return;
            this.GetTypeOfTargeItem = this.targetSelComboBox.SelectedIndex;
            switch (this.GetTypeOfTargeItem)
            {
                case 0:
                    this.targetItemSelBox.DataSource = this.GetTypeOfMixMatch != 2 ? new BindingSource(this.ItemList, null) : new BindingSource(this.SetMenu, null);
                    break;
                case 1:
                    this.targetItemSelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    break;
                case 2:
                    this.targetItemSelBox.DataSource = new BindingSource(this.DeptList, null);
                    break;
            }
            // Rebinding fires targetItemSelBox_SelectedIndexChanged, which copies the first row's
            // key into the code box. Clearing the text afterwards leaves the box empty even though
            // the list shows its first row. Both steps require the bound list to have at least one
            // row.
            this.targetItemSelBox.SelectedIndex = 0;
            this.targetItemBox.Text = string.Empty;
        }

        /// <summary>
        /// Same behaviour for combi slot 1; slots 2 to 5 below repeat it with their own kind field,
        /// list and code box.
        /// </summary>
        private void item1SelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged || this.GetTypeOfCombiItem1 == this.item1SelComboBox.SelectedIndex)
                return;
            this.GetTypeOfCombiItem1 = this.item1SelComboBox.SelectedIndex;
            switch (this.GetTypeOfCombiItem1)
            {
                case 0:
                    this.combiItem1SelBox.DataSource = new BindingSource(this.ItemList, null);
                    break;
                case 1:
                    this.combiItem1SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    break;
                case 2:
                    this.combiItem1SelBox.DataSource = new BindingSource(this.DeptList, null);
                    break;
            }
            this.combiItem1SelBox.SelectedIndex = 0;
            this.combo1ItemBox.Text = string.Empty;
        }

        private void item2SelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged || this.GetTypeOfCombiItem2 == this.item2SelComboBox.SelectedIndex)
                return;
            this.GetTypeOfCombiItem2 = this.item2SelComboBox.SelectedIndex;
            switch (this.GetTypeOfCombiItem2)
            {
                case 0:
                    this.combiItem2SelBox.DataSource = new BindingSource(this.ItemList, null);
                    break;
                case 1:
                    this.combiItem2SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    break;
                case 2:
                    this.combiItem2SelBox.DataSource = new BindingSource(this.DeptList, null);
                    break;
            }
            this.combiItem2SelBox.SelectedIndex = 0;
            this.combo2ItemBox.Text = string.Empty;
        }

        private void item3SelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged || this.GetTypeOfCombiItem3 == this.item3SelComboBox.SelectedIndex)
                return;
            this.GetTypeOfCombiItem3 = this.item3SelComboBox.SelectedIndex;
            switch (this.GetTypeOfCombiItem3)
            {
                case 0:
                    this.combiItem3SelBox.DataSource = new BindingSource(this.ItemList, null);
                    break;
                case 1:
                    this.combiItem3SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    break;
                case 2:
                    this.combiItem3SelBox.DataSource = new BindingSource(this.DeptList, null);
                    break;
            }
            this.combiItem3SelBox.SelectedIndex = 0;
            this.combo3ItemBox.Text = string.Empty;
        }

        private void item4SelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged || this.GetTypeOfCombiItem4 == this.item4SelComboBox.SelectedIndex)
                return;
            this.GetTypeOfCombiItem4 = this.item4SelComboBox.SelectedIndex;
            switch (this.GetTypeOfCombiItem4)
            {
                case 0:
                    this.combiItem4SelBox.DataSource = new BindingSource(this.ItemList, null);
                    break;
                case 1:
                    this.combiItem4SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    break;
                case 2:
                    this.combiItem4SelBox.DataSource = new BindingSource(this.DeptList, null);
                    break;
            }
            this.combiItem4SelBox.SelectedIndex = 0;
            this.combo4ItemBox.Text = string.Empty;
        }

        private void item5SelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged || this.GetTypeOfCombiItem5 == this.item5SelComboBox.SelectedIndex)
                return;
            this.GetTypeOfCombiItem5 = this.item5SelComboBox.SelectedIndex;
            switch (this.GetTypeOfCombiItem5)
            {
                case 0:
                    this.combiItem5SelBox.DataSource = new BindingSource(this.ItemList, null);
                    break;
                case 1:
                    this.combiItem5SelBox.DataSource = new BindingSource(this.SubDeptList, null);
                    break;
                case 2:
                    this.combiItem5SelBox.DataSource = new BindingSource(this.DeptList, null);
                    break;
            }
            this.combiItem5SelBox.SelectedIndex = 0;
            this.combo5ItemBox.Text = string.Empty;
        }

        /// <summary>
        /// Copies the selected row's key into the target code box, the list-to-box half of the
        /// two-way link; targetItemBox_MouseLeave is the box-to-list half. The five combi list
        /// handlers below do the same for their slots.
        /// </summary>
        private void targetItemSelBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged)
                return;
            // The key is read through reflection from the KeyValuePair that BindingSource exposes
            // for the dictionary row.
            this.targetItemBox.Text = this.targetItemSelBox.SelectedItem.GetType().GetProperty("Key").GetValue(this.targetItemSelBox.SelectedItem, null).ToString();
        }

        private void combiItem1SelBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged)
                return;
            this.combo1ItemBox.Text = this.combiItem1SelBox.SelectedItem.GetType().GetProperty("Key").GetValue(this.combiItem1SelBox.SelectedItem, null).ToString();
        }

        private void combiItem2SelBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged)
                return;
            this.combo2ItemBox.Text = this.combiItem2SelBox.SelectedItem.GetType().GetProperty("Key").GetValue(this.combiItem2SelBox.SelectedItem, null).ToString();
        }

        private void combiItem3SelBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged)
                return;
            this.combo3ItemBox.Text = this.combiItem3SelBox.SelectedItem.GetType().GetProperty("Key").GetValue(this.combiItem3SelBox.SelectedItem, null).ToString();
        }

        private void combiItem4SelBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged)
                return;
            this.combo4ItemBox.Text = this.combiItem4SelBox.SelectedItem.GetType().GetProperty("Key").GetValue(this.combiItem4SelBox.SelectedItem, null).ToString();
        }

        private void combiItem5SelBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged)
                return;
            this.combo5ItemBox.Text = this.combiItem5SelBox.SelectedItem.GetType().GetProperty("Key").GetValue(this.combiItem5SelBox.SelectedItem, null).ToString();
        }

        /// <summary>
        /// Returns the position of a trimmed code in a dictionary's enumeration order, or -1 if the
        /// code is absent. The result is used as a combo SelectedIndex, which works because the
        /// combo is bound to the same dictionary and shows its rows in that order. The parameter
        /// ItemList hides the field of the same name, so the dictionary passed in is the one
        /// searched. Example: for keys 10, 20, 30 in that order, the text " 20 " trims to 20 and
        /// returns 1, while 25 returns -1. Value must not be null, because Trim is called on it.
        /// </summary>
        private int GetSelection(Dictionary<string, string> ItemList, string Value)
        {
            // ContainsKey gives a quick exit before the linear scan; ElementAt walks the
            // dictionary from its start for each index.
            if (!ItemList.ContainsKey(Value.Trim()))
                return -1;
            for (int index = 0; index < ItemList.Count; ++index)
            {
                if (ItemList.ElementAt(index).Key == Value.Trim())
                    return index;
            }
            return -1;
        }

        /// <summary>
        /// A user change of mode redoes the layout through ActivatePGMMode, including its list
        /// resets. GetTypeOfMixMatch is not updated here; it is taken from the combo only in
        /// GetPGMValue.
        /// </summary>
        private void mixMatchcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isChanged)
                return;
            this.ActivatePGMMode(this.mixMatchcomboBox.SelectedIndex);
        }

        /// <summary>
        /// Disposes the components container when disposing, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls, sets their fixed positions and sizes, adds them to their group
        /// boxes and to the form, and wires the event handlers, among them Load and the
        /// SelectedIndexChanged, MouseLeave, KeyDown, CheckedChanged and Click handlers used above.
        /// A caption set here remains only where SetTextLanguage, which runs right after, does not
        /// replace it, as with the OK button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MixMatchPGM));
            this.KeyColorBox = new GroupBox();
            this.WhiteButton = new Button();
            this.SilverButton = new Button();
            this.AquaButton = new Button();
            this.FuchsiaButton = new Button();
            this.BlueButton = new Button();
            this.YellowButton = new Button();
            this.LimeButton = new Button();
            this.RedButton = new Button();
            this.TealButton = new Button();
            this.GrayButton = new Button();
            this.PurpleButton = new Button();
            this.NavyButton = new Button();
            this.OliveButton = new Button();
            this.GreenButton = new Button();
            this.MaroonButton = new Button();
            this.BlackButton = new Button();
            this.discountBox = new GroupBox();
            this.rateTextBox = new TextBox();
            this.numDiscountLabel = new Label();
            this.rateCheckBox = new CheckBox();
            this.amountCheckBox = new CheckBox();
            this.discountLabel = new Label();
            this.numOfDiscountCombo = new ComboBox();
            this.descriptionLabel = new Label();
            this.mixMatchTextBox = new TextBox();
            this.mixMatchcomboBox = new ComboBox();
            this.kindOfMMLabel = new Label();
            this.OKButton = new Button();
            this.targetGroupBox = new GroupBox();
            this.targetAmtLabel = new Label();
            this.targetAmtBox = new TextBox();
            this.targetQtyLabel = new Label();
            this.targetQtyBox = new TextBox();
            this.targetItemBox = new TextBox();
            this.targetItemSelBox = new ComboBox();
            this.targetSelComboBox = new ComboBox();
            this.item1GroupBox = new GroupBox();
            this.item1AmtLabel = new Label();
            this.combi1AmtBox = new TextBox();
            this.item1QtyLabel = new Label();
            this.combi1QtyBox = new TextBox();
            this.combo1ItemBox = new TextBox();
            this.combiItem1SelBox = new ComboBox();
            this.item1SelComboBox = new ComboBox();
            this.item2GroupBox = new GroupBox();
            this.item2AmtLabel = new Label();
            this.combi2AmtBox = new TextBox();
            this.item2QtyLabel = new Label();
            this.combi2QtyBox = new TextBox();
            this.combo2ItemBox = new TextBox();
            this.combiItem2SelBox = new ComboBox();
            this.item2SelComboBox = new ComboBox();
            this.item4GroupBox = new GroupBox();
            this.item4AmtLabel = new Label();
            this.combi4AmtBox = new TextBox();
            this.item4QtyLabel = new Label();
            this.combi4QtyBox = new TextBox();
            this.combo4ItemBox = new TextBox();
            this.combiItem4SelBox = new ComboBox();
            this.item4SelComboBox = new ComboBox();
            this.item3GroupBox = new GroupBox();
            this.item3AmtLabel = new Label();
            this.combi3AmtBox = new TextBox();
            this.item3QtyLabel = new Label();
            this.combi3QtyBox = new TextBox();
            this.combo3ItemBox = new TextBox();
            this.combiItem3SelBox = new ComboBox();
            this.item3SelComboBox = new ComboBox();
            this.item5GroupBox = new GroupBox();
            this.item5AmtLabel = new Label();
            this.combi5AmtBox = new TextBox();
            this.item5QtyLabel = new Label();
            this.combi5QtyBox = new TextBox();
            this.combo5ItemBox = new TextBox();
            this.combiItem5SelBox = new ComboBox();
            this.item5SelComboBox = new ComboBox();
            this.KeyColorBox.SuspendLayout();
            this.discountBox.SuspendLayout();
            this.targetGroupBox.SuspendLayout();
            this.item1GroupBox.SuspendLayout();
            this.item2GroupBox.SuspendLayout();
            this.item4GroupBox.SuspendLayout();
            this.item3GroupBox.SuspendLayout();
            this.item5GroupBox.SuspendLayout();
            this.SuspendLayout();
            this.KeyColorBox.Controls.Add(this.WhiteButton);
            this.KeyColorBox.Controls.Add(this.SilverButton);
            this.KeyColorBox.Controls.Add(this.AquaButton);
            this.KeyColorBox.Controls.Add(this.FuchsiaButton);
            this.KeyColorBox.Controls.Add(this.BlueButton);
            this.KeyColorBox.Controls.Add(this.YellowButton);
            this.KeyColorBox.Controls.Add(this.LimeButton);
            this.KeyColorBox.Controls.Add(this.RedButton);
            this.KeyColorBox.Controls.Add(this.TealButton);
            this.KeyColorBox.Controls.Add(this.GrayButton);
            this.KeyColorBox.Controls.Add(this.PurpleButton);
            this.KeyColorBox.Controls.Add(this.NavyButton);
            this.KeyColorBox.Controls.Add(this.OliveButton);
            this.KeyColorBox.Controls.Add(this.GreenButton);
            this.KeyColorBox.Controls.Add(this.MaroonButton);
            this.KeyColorBox.Controls.Add(this.BlackButton);
            this.KeyColorBox.Location = new Point(291, 25);
            this.KeyColorBox.Margin = new Padding(2, 3, 2, 3);
            this.KeyColorBox.Name = "KeyColorBox";
            this.KeyColorBox.Padding = new Padding(2, 3, 2, 3);
            this.KeyColorBox.Size = new Size(222, 83);
            this.KeyColorBox.TabIndex = 25;
            this.KeyColorBox.TabStop = false;
            this.KeyColorBox.Text = "Registration Color";
            this.WhiteButton.Location = new Point(190, 47);
            this.WhiteButton.Margin = new Padding(2, 3, 2, 3);
            this.WhiteButton.Name = "WhiteButton";
            this.WhiteButton.Size = new Size(22, 21);
            this.WhiteButton.TabIndex = 14;
            this.WhiteButton.UseVisualStyleBackColor = true;
            this.WhiteButton.Click += new EventHandler(this.WhiteButton_Click);
            this.SilverButton.Location = new Point(190, 20);
            this.SilverButton.Margin = new Padding(2, 3, 2, 3);
            this.SilverButton.Name = "SilverButton";
            this.SilverButton.Size = new Size(22, 21);
            this.SilverButton.TabIndex = 13;
            this.SilverButton.UseVisualStyleBackColor = true;
            this.SilverButton.Click += new EventHandler(this.SilverButton_Click);
            this.AquaButton.Location = new Point(164, 47);
            this.AquaButton.Margin = new Padding(2, 3, 2, 3);
            this.AquaButton.Name = "AquaButton";
            this.AquaButton.Size = new Size(22, 21);
            this.AquaButton.TabIndex = 12;
            this.AquaButton.UseVisualStyleBackColor = true;
            this.AquaButton.Click += new EventHandler(this.AquaButton_Click);
            this.FuchsiaButton.Location = new Point(137, 47);
            this.FuchsiaButton.Margin = new Padding(2, 3, 2, 3);
            this.FuchsiaButton.Name = "FuchsiaButton";
            this.FuchsiaButton.Size = new Size(22, 21);
            this.FuchsiaButton.TabIndex = 11;
            this.FuchsiaButton.UseVisualStyleBackColor = true;
            this.FuchsiaButton.Click += new EventHandler(this.FuchsiaButton_Click);
            this.BlueButton.Location = new Point(110, 47);
            this.BlueButton.Margin = new Padding(2, 3, 2, 3);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new Size(22, 21);
            this.BlueButton.TabIndex = 10;
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.Click += new EventHandler(this.BlueButton_Click);
            this.YellowButton.Location = new Point(84, 47);
            this.YellowButton.Margin = new Padding(2, 3, 2, 3);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new Size(22, 21);
            this.YellowButton.TabIndex = 9;
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.Click += new EventHandler(this.YellowButton_Click);
            this.LimeButton.Location = new Point(59, 47);
            this.LimeButton.Margin = new Padding(2, 3, 2, 3);
            this.LimeButton.Name = "LimeButton";
            this.LimeButton.Size = new Size(22, 21);
            this.LimeButton.TabIndex = 8;
            this.LimeButton.UseVisualStyleBackColor = true;
            this.LimeButton.Click += new EventHandler(this.LimeButton_Click);
            this.RedButton.Location = new Point(32, 47);
            this.RedButton.Margin = new Padding(2, 3, 2, 3);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new Size(22, 21);
            this.RedButton.TabIndex = 7;
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.Click += new EventHandler(this.RedButton_Click);
            this.TealButton.Location = new Point(164, 20);
            this.TealButton.Margin = new Padding(2, 3, 2, 3);
            this.TealButton.Name = "TealButton";
            this.TealButton.Size = new Size(22, 21);
            this.TealButton.TabIndex = 6;
            this.TealButton.UseVisualStyleBackColor = true;
            this.TealButton.Click += new EventHandler(this.TealButton_Click);
            this.GrayButton.Location = new Point(6, 47);
            this.GrayButton.Margin = new Padding(2, 3, 2, 3);
            this.GrayButton.Name = "GrayButton";
            this.GrayButton.Size = new Size(22, 21);
            this.GrayButton.TabIndex = 6;
            this.GrayButton.UseVisualStyleBackColor = true;
            this.GrayButton.Click += new EventHandler(this.GrayButton_Click);
            this.PurpleButton.Location = new Point(137, 20);
            this.PurpleButton.Margin = new Padding(2, 3, 2, 3);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new Size(22, 21);
            this.PurpleButton.TabIndex = 5;
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.Click += new EventHandler(this.PurpleButton_Click);
            this.NavyButton.Location = new Point(110, 20);
            this.NavyButton.Margin = new Padding(2, 3, 2, 3);
            this.NavyButton.Name = "NavyButton";
            this.NavyButton.Size = new Size(22, 21);
            this.NavyButton.TabIndex = 4;
            this.NavyButton.UseVisualStyleBackColor = true;
            this.NavyButton.Click += new EventHandler(this.NavyButton_Click);
            this.OliveButton.Location = new Point(84, 20);
            this.OliveButton.Margin = new Padding(2, 3, 2, 3);
            this.OliveButton.Name = "OliveButton";
            this.OliveButton.Size = new Size(22, 21);
            this.OliveButton.TabIndex = 3;
            this.OliveButton.UseVisualStyleBackColor = true;
            this.OliveButton.Click += new EventHandler(this.OliveButton_Click);
            this.GreenButton.Location = new Point(58, 20);
            this.GreenButton.Margin = new Padding(2, 3, 2, 3);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new Size(22, 21);
            this.GreenButton.TabIndex = 2;
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.Click += new EventHandler(this.GreenButton_Click);
            this.MaroonButton.Location = new Point(32, 20);
            this.MaroonButton.Margin = new Padding(2, 3, 2, 3);
            this.MaroonButton.Name = "MaroonButton";
            this.MaroonButton.Size = new Size(22, 21);
            this.MaroonButton.TabIndex = 1;
            this.MaroonButton.UseVisualStyleBackColor = true;
            this.MaroonButton.Click += new EventHandler(this.MaroonButton_Click);
            this.BlackButton.Location = new Point(6, 20);
            this.BlackButton.Margin = new Padding(2, 3, 2, 3);
            this.BlackButton.Name = "BlackButton";
            this.BlackButton.Size = new Size(22, 21);
            this.BlackButton.TabIndex = 0;
            this.BlackButton.UseVisualStyleBackColor = true;
            this.BlackButton.Click += new EventHandler(this.BlackButton_Click);
            this.discountBox.Controls.Add(this.rateTextBox);
            this.discountBox.Controls.Add(this.rateCheckBox);
            this.discountBox.Controls.Add(this.amountCheckBox);
            this.discountBox.Controls.Add(this.discountLabel);
            this.discountBox.Location = new Point(12, 154);
            this.discountBox.Name = "discountBox";
            this.discountBox.Size = new Size(501, 61);
            this.discountBox.TabIndex = 26;
            this.discountBox.TabStop = false;
            this.discountBox.Text = "Discount";
            this.rateTextBox.Location = new Point(338, 25);
            this.rateTextBox.Name = "rateTextBox";
            this.rateTextBox.Size = new Size(94, 20);
            this.rateTextBox.TabIndex = 34;
            this.rateTextBox.TextAlign = HorizontalAlignment.Right;
            this.rateTextBox.KeyDown += new KeyEventHandler(this.rateTextBox_KeyDown);
            this.rateTextBox.MouseLeave += new EventHandler(this.rateTextBox_MouseLeave);
            this.numDiscountLabel.AutoSize = true;
            this.numDiscountLabel.Location = new Point(9, 95);
            this.numDiscountLabel.Name = "numDiscountLabel";
            this.numDiscountLabel.Size = new Size(106, 13);
            this.numDiscountLabel.TabIndex = 33;
            this.numDiscountLabel.Text = "Number of Discounts";
            this.rateCheckBox.AutoSize = true;
            this.rateCheckBox.Location = new Point(248, 27);
            this.rateCheckBox.Name = "rateCheckBox";
            this.rateCheckBox.Size = new Size(49, 17);
            this.rateCheckBox.TabIndex = 32;
            this.rateCheckBox.Text = "Rate";
            this.rateCheckBox.UseVisualStyleBackColor = true;
            this.rateCheckBox.CheckedChanged += new EventHandler(this.rateCheckBox_CheckedChanged);
            this.amountCheckBox.AutoSize = true;
            this.amountCheckBox.Location = new Point(162, 27);
            this.amountCheckBox.Name = "amountCheckBox";
            this.amountCheckBox.Size = new Size(62, 17);
            this.amountCheckBox.TabIndex = 19;
            this.amountCheckBox.Text = "Amount";
            this.amountCheckBox.UseVisualStyleBackColor = true;
            this.amountCheckBox.CheckedChanged += new EventHandler(this.amountCheckBox_CheckedChanged);
            this.discountLabel.AutoSize = true;
            this.discountLabel.Location = new Point(15, 28);
            this.discountLabel.Name = "discountLabel";
            this.discountLabel.Size = new Size(62, 13);
            this.discountLabel.TabIndex = 31;
            this.discountLabel.Text = "Discount is:";
            this.numOfDiscountCombo.FormattingEnabled = true;
            this.numOfDiscountCombo.Location = new Point(11, 111);
            this.numOfDiscountCombo.Name = "numOfDiscountCombo";
            this.numOfDiscountCombo.Size = new Size(104, 21);
            this.numOfDiscountCombo.TabIndex = 14;
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point(9, 14);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(60, 13);
            this.descriptionLabel.TabIndex = 27;
            this.descriptionLabel.Text = "Description";
            this.mixMatchTextBox.Location = new Point(12, 31);
            this.mixMatchTextBox.Name = "mixMatchTextBox";
            this.mixMatchTextBox.Size = new Size(220, 20);
            this.mixMatchTextBox.TabIndex = 28;
            this.mixMatchcomboBox.FormattingEnabled = true;
            this.mixMatchcomboBox.Location = new Point(12, 70);
            this.mixMatchcomboBox.Name = "mixMatchcomboBox";
            this.mixMatchcomboBox.Size = new Size(153, 21);
            this.mixMatchcomboBox.TabIndex = 29;
            this.mixMatchcomboBox.SelectedIndexChanged += new EventHandler(this.mixMatchcomboBox_SelectedIndexChanged);
            this.kindOfMMLabel.AutoSize = true;
            this.kindOfMMLabel.Location = new Point(9, 54);
            this.kindOfMMLabel.Name = "kindOfMMLabel";
            this.kindOfMMLabel.Size = new Size(64, 13);
            this.kindOfMMLabel.TabIndex = 30;
            this.kindOfMMLabel.Text = "Use Key as:";
            this.OKButton.Location = new Point(12, 774);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(506, 31);
            this.OKButton.TabIndex = 31;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.targetGroupBox.Controls.Add(this.targetAmtLabel);
            this.targetGroupBox.Controls.Add(this.targetAmtBox);
            this.targetGroupBox.Controls.Add(this.targetQtyLabel);
            this.targetGroupBox.Controls.Add(this.targetQtyBox);
            this.targetGroupBox.Controls.Add(this.targetItemBox);
            this.targetGroupBox.Controls.Add(this.targetItemSelBox);
            this.targetGroupBox.Controls.Add(this.targetSelComboBox);
            this.targetGroupBox.Location = new Point(12, 221);
            this.targetGroupBox.Name = "targetGroupBox";
            this.targetGroupBox.Size = new Size(501, 85);
            this.targetGroupBox.TabIndex = 32;
            this.targetGroupBox.TabStop = false;
            this.targetGroupBox.Text = "Target Item";
            this.targetAmtLabel.AutoSize = true;
            this.targetAmtLabel.Location = new Point(276, 56);
            this.targetAmtLabel.Name = "targetAmtLabel";
            this.targetAmtLabel.Size = new Size(38, 13);
            this.targetAmtLabel.TabIndex = 34;
            this.targetAmtLabel.Text = "Betrag";
            this.targetAmtBox.Location = new Point(387, 53);
            this.targetAmtBox.Name = "targetAmtBox";
            this.targetAmtBox.Size = new Size(94, 20);
            this.targetAmtBox.TabIndex = 33;
            this.targetAmtBox.TextAlign = HorizontalAlignment.Right;
            this.targetAmtBox.KeyDown += new KeyEventHandler(this.targetAmtBox_KeyDown);
            this.targetAmtBox.MouseLeave += new EventHandler(this.targetAmtBox_MouseLeave);
            this.targetQtyLabel.AutoSize = true;
            this.targetQtyLabel.Location = new Point(15, 56);
            this.targetQtyLabel.Name = "targetQtyLabel";
            this.targetQtyLabel.Size = new Size(46, 13);
            this.targetQtyLabel.TabIndex = 32;
            this.targetQtyLabel.Text = "Quantity";
            this.targetQtyBox.Location = new Point(130, 53);
            this.targetQtyBox.Name = "targetQtyBox";
            this.targetQtyBox.Size = new Size(94, 20);
            this.targetQtyBox.TabIndex = 30;
            this.targetQtyBox.TextAlign = HorizontalAlignment.Right;
            this.targetQtyBox.KeyDown += new KeyEventHandler(this.targetQtyBox_KeyDown);
            this.targetQtyBox.MouseLeave += new EventHandler(this.targetQtyBox_MouseLeave);
            this.targetItemBox.Location = new Point(306, 23);
            this.targetItemBox.Name = "targetItemBox";
            this.targetItemBox.Size = new Size(175, 20);
            this.targetItemBox.TabIndex = 29;
            this.targetItemBox.TextAlign = HorizontalAlignment.Right;
            this.targetItemBox.KeyDown += new KeyEventHandler(this.targetItemBox_KeyDown);
            this.targetItemBox.MouseLeave += new EventHandler(this.targetItemBox_MouseLeave);
            this.targetItemSelBox.FormattingEnabled = true;
            this.targetItemSelBox.Location = new Point(130, 23);
            this.targetItemSelBox.Name = "targetItemSelBox";
            this.targetItemSelBox.Size = new Size(167, 21);
            this.targetItemSelBox.TabIndex = 15;
            this.targetItemSelBox.SelectedIndexChanged += new EventHandler(this.targetItemSelBox_SelectedIndexChanged);
            this.targetSelComboBox.FormattingEnabled = true;
            this.targetSelComboBox.Location = new Point(6, 23);
            this.targetSelComboBox.Name = "targetSelComboBox";
            this.targetSelComboBox.Size = new Size(104, 21);
            this.targetSelComboBox.TabIndex = 14;
            this.targetSelComboBox.SelectedIndexChanged += new EventHandler(this.targetSelComboBox_SelectedIndexChanged);
            this.item1GroupBox.Controls.Add(this.item1AmtLabel);
            this.item1GroupBox.Controls.Add(this.combi1AmtBox);
            this.item1GroupBox.Controls.Add(this.item1QtyLabel);
            this.item1GroupBox.Controls.Add(this.combi1QtyBox);
            this.item1GroupBox.Controls.Add(this.combo1ItemBox);
            this.item1GroupBox.Controls.Add(this.combiItem1SelBox);
            this.item1GroupBox.Controls.Add(this.item1SelComboBox);
            this.item1GroupBox.Location = new Point(12, 312);
            this.item1GroupBox.Name = "item1GroupBox";
            this.item1GroupBox.Size = new Size(501, 85);
            this.item1GroupBox.TabIndex = 33;
            this.item1GroupBox.TabStop = false;
            this.item1GroupBox.Text = "Combi Item 1";
            this.item1AmtLabel.AutoSize = true;
            this.item1AmtLabel.Location = new Point(276, 56);
            this.item1AmtLabel.Name = "item1AmtLabel";
            this.item1AmtLabel.Size = new Size(38, 13);
            this.item1AmtLabel.TabIndex = 36;
            this.item1AmtLabel.Text = "Betrag";
            this.combi1AmtBox.Location = new Point(387, 53);
            this.combi1AmtBox.Name = "combi1AmtBox";
            this.combi1AmtBox.Size = new Size(94, 20);
            this.combi1AmtBox.TabIndex = 35;
            this.combi1AmtBox.TextAlign = HorizontalAlignment.Right;
            this.combi1AmtBox.KeyDown += new KeyEventHandler(this.combi1AmtBox_KeyDown);
            this.combi1AmtBox.MouseLeave += new EventHandler(this.combi1AmtBox_MouseLeave);
            this.item1QtyLabel.AutoSize = true;
            this.item1QtyLabel.Location = new Point(15, 56);
            this.item1QtyLabel.Name = "item1QtyLabel";
            this.item1QtyLabel.Size = new Size(46, 13);
            this.item1QtyLabel.TabIndex = 32;
            this.item1QtyLabel.Text = "Quantity";
            this.combi1QtyBox.Location = new Point(130, 53);
            this.combi1QtyBox.Name = "combi1QtyBox";
            this.combi1QtyBox.Size = new Size(94, 20);
            this.combi1QtyBox.TabIndex = 30;
            this.combi1QtyBox.TextAlign = HorizontalAlignment.Right;
            this.combi1QtyBox.KeyDown += new KeyEventHandler(this.combi1QtyBox_KeyDown);
            this.combi1QtyBox.MouseLeave += new EventHandler(this.combi1QtyBox_MouseLeave);
            this.combo1ItemBox.Location = new Point(306, 23);
            this.combo1ItemBox.Name = "combo1ItemBox";
            this.combo1ItemBox.Size = new Size(175, 20);
            this.combo1ItemBox.TabIndex = 29;
            this.combo1ItemBox.TextAlign = HorizontalAlignment.Right;
            this.combo1ItemBox.KeyDown += new KeyEventHandler(this.combo1ItemBox_KeyDown);
            this.combo1ItemBox.MouseLeave += new EventHandler(this.combo1ItemBox_MouseLeave);
            this.combiItem1SelBox.FormattingEnabled = true;
            this.combiItem1SelBox.Location = new Point(130, 23);
            this.combiItem1SelBox.Name = "combiItem1SelBox";
            this.combiItem1SelBox.Size = new Size(167, 21);
            this.combiItem1SelBox.TabIndex = 15;
            this.combiItem1SelBox.SelectedIndexChanged += new EventHandler(this.combiItem1SelBox_SelectedIndexChanged);
            this.item1SelComboBox.FormattingEnabled = true;
            this.item1SelComboBox.Location = new Point(6, 23);
            this.item1SelComboBox.Name = "item1SelComboBox";
            this.item1SelComboBox.Size = new Size(104, 21);
            this.item1SelComboBox.TabIndex = 14;
            this.item1SelComboBox.SelectedIndexChanged += new EventHandler(this.item1SelComboBox_SelectedIndexChanged);
            this.item2GroupBox.Controls.Add(this.item2AmtLabel);
            this.item2GroupBox.Controls.Add(this.combi2AmtBox);
            this.item2GroupBox.Controls.Add(this.item2QtyLabel);
            this.item2GroupBox.Controls.Add(this.combi2QtyBox);
            this.item2GroupBox.Controls.Add(this.combo2ItemBox);
            this.item2GroupBox.Controls.Add(this.combiItem2SelBox);
            this.item2GroupBox.Controls.Add(this.item2SelComboBox);
            this.item2GroupBox.Location = new Point(12, 403);
            this.item2GroupBox.Name = "item2GroupBox";
            this.item2GroupBox.Size = new Size(501, 85);
            this.item2GroupBox.TabIndex = 34;
            this.item2GroupBox.TabStop = false;
            this.item2GroupBox.Text = "Combi Item 2";
            this.item2AmtLabel.AutoSize = true;
            this.item2AmtLabel.Location = new Point(276, 56);
            this.item2AmtLabel.Name = "item2AmtLabel";
            this.item2AmtLabel.Size = new Size(38, 13);
            this.item2AmtLabel.TabIndex = 36;
            this.item2AmtLabel.Text = "Betrag";
            this.combi2AmtBox.Location = new Point(387, 53);
            this.combi2AmtBox.Name = "combi2AmtBox";
            this.combi2AmtBox.Size = new Size(94, 20);
            this.combi2AmtBox.TabIndex = 35;
            this.combi2AmtBox.TextAlign = HorizontalAlignment.Right;
            this.combi2AmtBox.KeyDown += new KeyEventHandler(this.combi2AmtBox_KeyDown);
            this.combi2AmtBox.MouseLeave += new EventHandler(this.combi2AmtBox_MouseLeave);
            this.item2QtyLabel.AutoSize = true;
            this.item2QtyLabel.Location = new Point(15, 56);
            this.item2QtyLabel.Name = "item2QtyLabel";
            this.item2QtyLabel.Size = new Size(46, 13);
            this.item2QtyLabel.TabIndex = 32;
            this.item2QtyLabel.Text = "Quantity";
            this.combi2QtyBox.Location = new Point(130, 53);
            this.combi2QtyBox.Name = "combi2QtyBox";
            this.combi2QtyBox.Size = new Size(94, 20);
            this.combi2QtyBox.TabIndex = 30;
            this.combi2QtyBox.TextAlign = HorizontalAlignment.Right;
            this.combi2QtyBox.KeyDown += new KeyEventHandler(this.combi2QtyBox_KeyDown);
            this.combi2QtyBox.MouseLeave += new EventHandler(this.combi2QtyBox_MouseLeave);
            this.combo2ItemBox.Location = new Point(306, 23);
            this.combo2ItemBox.Name = "combo2ItemBox";
            this.combo2ItemBox.Size = new Size(175, 20);
            this.combo2ItemBox.TabIndex = 29;
            this.combo2ItemBox.TextAlign = HorizontalAlignment.Right;
            this.combo2ItemBox.KeyDown += new KeyEventHandler(this.combo2ItemBox_KeyDown);
            this.combo2ItemBox.MouseLeave += new EventHandler(this.combo2ItemBox_MouseLeave);
            this.combiItem2SelBox.FormattingEnabled = true;
            this.combiItem2SelBox.Location = new Point(130, 23);
            this.combiItem2SelBox.Name = "combiItem2SelBox";
            this.combiItem2SelBox.Size = new Size(167, 21);
            this.combiItem2SelBox.TabIndex = 15;
            this.combiItem2SelBox.SelectedIndexChanged += new EventHandler(this.combiItem2SelBox_SelectedIndexChanged);
            this.item2SelComboBox.FormattingEnabled = true;
            this.item2SelComboBox.Location = new Point(6, 23);
            this.item2SelComboBox.Name = "item2SelComboBox";
            this.item2SelComboBox.Size = new Size(104, 21);
            this.item2SelComboBox.TabIndex = 14;
            this.item2SelComboBox.SelectedIndexChanged += new EventHandler(this.item2SelComboBox_SelectedIndexChanged);
            this.item4GroupBox.Controls.Add(this.item4AmtLabel);
            this.item4GroupBox.Controls.Add(this.combi4AmtBox);
            this.item4GroupBox.Controls.Add(this.item4QtyLabel);
            this.item4GroupBox.Controls.Add(this.combi4QtyBox);
            this.item4GroupBox.Controls.Add(this.combo4ItemBox);
            this.item4GroupBox.Controls.Add(this.combiItem4SelBox);
            this.item4GroupBox.Controls.Add(this.item4SelComboBox);
            this.item4GroupBox.Location = new Point(12, 585);
            this.item4GroupBox.Name = "item4GroupBox";
            this.item4GroupBox.Size = new Size(501, 85);
            this.item4GroupBox.TabIndex = 36;
            this.item4GroupBox.TabStop = false;
            this.item4GroupBox.Text = "Combi Item 4";
            this.item4AmtLabel.AutoSize = true;
            this.item4AmtLabel.Location = new Point(276, 56);
            this.item4AmtLabel.Name = "item4AmtLabel";
            this.item4AmtLabel.Size = new Size(38, 13);
            this.item4AmtLabel.TabIndex = 36;
            this.item4AmtLabel.Text = "Betrag";
            this.combi4AmtBox.Location = new Point(387, 53);
            this.combi4AmtBox.Name = "combi4AmtBox";
            this.combi4AmtBox.Size = new Size(94, 20);
            this.combi4AmtBox.TabIndex = 35;
            this.combi4AmtBox.TextAlign = HorizontalAlignment.Right;
            this.combi4AmtBox.KeyDown += new KeyEventHandler(this.combi4AmtBox_KeyDown);
            this.combi4AmtBox.MouseLeave += new EventHandler(this.combi4AmtBox_MouseLeave);
            this.item4QtyLabel.AutoSize = true;
            this.item4QtyLabel.Location = new Point(15, 56);
            this.item4QtyLabel.Name = "item4QtyLabel";
            this.item4QtyLabel.Size = new Size(46, 13);
            this.item4QtyLabel.TabIndex = 32;
            this.item4QtyLabel.Text = "Quantity";
            this.combi4QtyBox.Location = new Point(130, 53);
            this.combi4QtyBox.Name = "combi4QtyBox";
            this.combi4QtyBox.Size = new Size(94, 20);
            this.combi4QtyBox.TabIndex = 30;
            this.combi4QtyBox.TextAlign = HorizontalAlignment.Right;
            this.combi4QtyBox.KeyDown += new KeyEventHandler(this.combi4QtyBox_KeyDown);
            this.combi4QtyBox.MouseLeave += new EventHandler(this.combi4QtyBox_MouseLeave);
            this.combo4ItemBox.Location = new Point(306, 23);
            this.combo4ItemBox.Name = "combo4ItemBox";
            this.combo4ItemBox.Size = new Size(175, 20);
            this.combo4ItemBox.TabIndex = 29;
            this.combo4ItemBox.TextAlign = HorizontalAlignment.Right;
            this.combo4ItemBox.KeyDown += new KeyEventHandler(this.combo4ItemBox_KeyDown);
            this.combo4ItemBox.MouseLeave += new EventHandler(this.combo4ItemBox_MouseLeave);
            this.combiItem4SelBox.FormattingEnabled = true;
            this.combiItem4SelBox.Location = new Point(130, 23);
            this.combiItem4SelBox.Name = "combiItem4SelBox";
            this.combiItem4SelBox.Size = new Size(167, 21);
            this.combiItem4SelBox.TabIndex = 15;
            this.combiItem4SelBox.SelectedIndexChanged += new EventHandler(this.combiItem4SelBox_SelectedIndexChanged);
            this.item4SelComboBox.FormattingEnabled = true;
            this.item4SelComboBox.Location = new Point(6, 23);
            this.item4SelComboBox.Name = "item4SelComboBox";
            this.item4SelComboBox.Size = new Size(104, 21);
            this.item4SelComboBox.TabIndex = 14;
            this.item4SelComboBox.SelectedIndexChanged += new EventHandler(this.item4SelComboBox_SelectedIndexChanged);
            this.item3GroupBox.Controls.Add(this.item3AmtLabel);
            this.item3GroupBox.Controls.Add(this.combi3AmtBox);
            this.item3GroupBox.Controls.Add(this.item3QtyLabel);
            this.item3GroupBox.Controls.Add(this.combi3QtyBox);
            this.item3GroupBox.Controls.Add(this.combo3ItemBox);
            this.item3GroupBox.Controls.Add(this.combiItem3SelBox);
            this.item3GroupBox.Controls.Add(this.item3SelComboBox);
            this.item3GroupBox.Location = new Point(12, 494);
            this.item3GroupBox.Name = "item3GroupBox";
            this.item3GroupBox.Size = new Size(501, 85);
            this.item3GroupBox.TabIndex = 35;
            this.item3GroupBox.TabStop = false;
            this.item3GroupBox.Text = "Combi Item 3";
            this.item3AmtLabel.AutoSize = true;
            this.item3AmtLabel.Location = new Point(276, 56);
            this.item3AmtLabel.Name = "item3AmtLabel";
            this.item3AmtLabel.Size = new Size(38, 13);
            this.item3AmtLabel.TabIndex = 36;
            this.item3AmtLabel.Text = "Betrag";
            this.combi3AmtBox.Location = new Point(387, 53);
            this.combi3AmtBox.Name = "combi3AmtBox";
            this.combi3AmtBox.Size = new Size(94, 20);
            this.combi3AmtBox.TabIndex = 35;
            this.combi3AmtBox.TextAlign = HorizontalAlignment.Right;
            this.combi3AmtBox.KeyDown += new KeyEventHandler(this.combi3AmtBox_KeyDown);
            this.combi3AmtBox.MouseLeave += new EventHandler(this.combi3AmtBox_MouseLeave);
            this.item3QtyLabel.AutoSize = true;
            this.item3QtyLabel.Location = new Point(15, 56);
            this.item3QtyLabel.Name = "item3QtyLabel";
            this.item3QtyLabel.Size = new Size(46, 13);
            this.item3QtyLabel.TabIndex = 32;
            this.item3QtyLabel.Text = "Quantity";
            this.combi3QtyBox.Location = new Point(130, 53);
            this.combi3QtyBox.Name = "combi3QtyBox";
            this.combi3QtyBox.Size = new Size(94, 20);
            this.combi3QtyBox.TabIndex = 30;
            this.combi3QtyBox.TextAlign = HorizontalAlignment.Right;
            this.combi3QtyBox.KeyDown += new KeyEventHandler(this.combi3QtyBox_KeyDown);
            this.combi3QtyBox.MouseLeave += new EventHandler(this.combi3QtyBox_MouseLeave);
            this.combo3ItemBox.Location = new Point(306, 23);
            this.combo3ItemBox.Name = "combo3ItemBox";
            this.combo3ItemBox.Size = new Size(175, 20);
            this.combo3ItemBox.TabIndex = 29;
            this.combo3ItemBox.TextAlign = HorizontalAlignment.Right;
            this.combo3ItemBox.KeyDown += new KeyEventHandler(this.combo3ItemBox_KeyDown);
            this.combo3ItemBox.MouseLeave += new EventHandler(this.combo3ItemBox_MouseLeave);
            this.combiItem3SelBox.FormattingEnabled = true;
            this.combiItem3SelBox.Location = new Point(130, 23);
            this.combiItem3SelBox.Name = "combiItem3SelBox";
            this.combiItem3SelBox.Size = new Size(167, 21);
            this.combiItem3SelBox.TabIndex = 15;
            this.combiItem3SelBox.SelectedIndexChanged += new EventHandler(this.combiItem3SelBox_SelectedIndexChanged);
            this.item3SelComboBox.FormattingEnabled = true;
            this.item3SelComboBox.Location = new Point(6, 23);
            this.item3SelComboBox.Name = "item3SelComboBox";
            this.item3SelComboBox.Size = new Size(104, 21);
            this.item3SelComboBox.TabIndex = 14;
            this.item3SelComboBox.SelectedIndexChanged += new EventHandler(this.item3SelComboBox_SelectedIndexChanged);
            this.item5GroupBox.Controls.Add(this.item5AmtLabel);
            this.item5GroupBox.Controls.Add(this.combi5AmtBox);
            this.item5GroupBox.Controls.Add(this.item5QtyLabel);
            this.item5GroupBox.Controls.Add(this.combi5QtyBox);
            this.item5GroupBox.Controls.Add(this.combo5ItemBox);
            this.item5GroupBox.Controls.Add(this.combiItem5SelBox);
            this.item5GroupBox.Controls.Add(this.item5SelComboBox);
            this.item5GroupBox.Location = new Point(12, 677);
            this.item5GroupBox.Name = "item5GroupBox";
            this.item5GroupBox.Size = new Size(501, 85);
            this.item5GroupBox.TabIndex = 37;
            this.item5GroupBox.TabStop = false;
            this.item5GroupBox.Text = "Combi Item 5";
            this.item5AmtLabel.AutoSize = true;
            this.item5AmtLabel.Location = new Point(276, 56);
            this.item5AmtLabel.Name = "item5AmtLabel";
            this.item5AmtLabel.Size = new Size(38, 13);
            this.item5AmtLabel.TabIndex = 36;
            this.item5AmtLabel.Text = "Betrag";
            this.combi5AmtBox.Location = new Point(387, 53);
            this.combi5AmtBox.Name = "combi5AmtBox";
            this.combi5AmtBox.Size = new Size(94, 20);
            this.combi5AmtBox.TabIndex = 35;
            this.combi5AmtBox.TextAlign = HorizontalAlignment.Right;
            this.combi5AmtBox.KeyDown += new KeyEventHandler(this.combi5AmtBox_KeyDown);
            this.combi5AmtBox.MouseLeave += new EventHandler(this.combi5AmtBox_MouseLeave);
            this.item5QtyLabel.AutoSize = true;
            this.item5QtyLabel.Location = new Point(15, 56);
            this.item5QtyLabel.Name = "item5QtyLabel";
            this.item5QtyLabel.Size = new Size(46, 13);
            this.item5QtyLabel.TabIndex = 32;
            this.item5QtyLabel.Text = "Quantity";
            this.combi5QtyBox.Location = new Point(130, 53);
            this.combi5QtyBox.Name = "combi5QtyBox";
            this.combi5QtyBox.Size = new Size(94, 20);
            this.combi5QtyBox.TabIndex = 30;
            this.combi5QtyBox.TextAlign = HorizontalAlignment.Right;
            this.combi5QtyBox.KeyDown += new KeyEventHandler(this.combi5QtyBox_KeyDown);
            this.combi5QtyBox.MouseLeave += new EventHandler(this.combi5QtyBox_MouseLeave);
            this.combo5ItemBox.Location = new Point(306, 23);
            this.combo5ItemBox.Name = "combo5ItemBox";
            this.combo5ItemBox.Size = new Size(175, 20);
            this.combo5ItemBox.TabIndex = 29;
            this.combo5ItemBox.TextAlign = HorizontalAlignment.Right;
            this.combo5ItemBox.KeyDown += new KeyEventHandler(this.combo5ItemBox_KeyDown);
            this.combo5ItemBox.MouseLeave += new EventHandler(this.combo5ItemBox_MouseLeave);
            this.combiItem5SelBox.FormattingEnabled = true;
            this.combiItem5SelBox.Location = new Point(130, 23);
            this.combiItem5SelBox.Name = "combiItem5SelBox";
            this.combiItem5SelBox.Size = new Size(167, 21);
            this.combiItem5SelBox.TabIndex = 15;
            this.combiItem5SelBox.SelectedIndexChanged += new EventHandler(this.combiItem5SelBox_SelectedIndexChanged);
            this.item5SelComboBox.FormattingEnabled = true;
            this.item5SelComboBox.Location = new Point(6, 23);
            this.item5SelComboBox.Name = "item5SelComboBox";
            this.item5SelComboBox.Size = new Size(104, 21);
            this.item5SelComboBox.TabIndex = 14;
            this.item5SelComboBox.SelectedIndexChanged += new EventHandler(this.item5SelComboBox_SelectedIndexChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(530, 813);
            this.Controls.Add(this.item5GroupBox);
            this.Controls.Add(this.numDiscountLabel);
            this.Controls.Add(this.item4GroupBox);
            this.Controls.Add(this.item3GroupBox);
            this.Controls.Add(this.item2GroupBox);
            this.Controls.Add(this.numOfDiscountCombo);
            this.Controls.Add(this.item1GroupBox);
            this.Controls.Add(this.targetGroupBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.kindOfMMLabel);
            this.Controls.Add(this.mixMatchcomboBox);
            this.Controls.Add(this.mixMatchTextBox);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.discountBox);
            this.Controls.Add(this.KeyColorBox);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(MixMatchPGM);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Mix&Match";
            this.Load += new EventHandler(this.MixMatch_Load);
            this.KeyColorBox.ResumeLayout(false);
            this.discountBox.ResumeLayout(false);
            this.discountBox.PerformLayout();
            this.targetGroupBox.ResumeLayout(false);
            this.targetGroupBox.PerformLayout();
            this.item1GroupBox.ResumeLayout(false);
            this.item1GroupBox.PerformLayout();
            this.item2GroupBox.ResumeLayout(false);
            this.item2GroupBox.PerformLayout();
            this.item4GroupBox.ResumeLayout(false);
            this.item4GroupBox.PerformLayout();
            this.item3GroupBox.ResumeLayout(false);
            this.item3GroupBox.PerformLayout();
            this.item5GroupBox.ResumeLayout(false);
            this.item5GroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Record of one mix-and-match setting, stored entirely as strings. PGM packs the mode,
        /// amount flag, discount count, slot kinds and color. The other fields hold the name and
        /// rate, plus code, name, quantity and amount for the target and each of the five combi
        /// slots.
        /// </summary>
        public class MixMatchPGMClass
        {
            public string Name = string.Empty;
            public string Rate = string.Empty;
            /// <summary>
            /// Packed settings text, read with EBCD in SetPGMValue and rebuilt with toString(20) in
            /// GetPGMValue.
            /// </summary>
            public string PGM = string.Empty;
            /// <summary>
            /// Carried with the record but neither read nor written by this form.
            /// </summary>
            public string CouponCode = string.Empty;
            /// <summary>
            /// Codes are lookup dictionary keys as typed or selected. Names are the dictionary
            /// values, filled only from a selected row after the first.
            /// </summary>
            public string TargetCode = string.Empty;
            public string TargetName = string.Empty;
            /// <summary>
            /// Quantities are saved with four decimals after a four-place shift; the amount fields
            /// below are saved with two decimals.
            /// </summary>
            public string TargetQTY = string.Empty;
            public string CombiCode_1 = string.Empty;
            public string CombiName_1 = string.Empty;
            public string CombiQTY_1 = string.Empty;
            public string CombiCode_2 = string.Empty;
            public string CombiName_2 = string.Empty;
            public string CombiQTY_2 = string.Empty;
            public string CombiCode_3 = string.Empty;
            public string CombiName_3 = string.Empty;
            public string CombiQTY_3 = string.Empty;
            public string CombiCode_4 = string.Empty;
            public string CombiName_4 = string.Empty;
            public string CombiQTY_4 = string.Empty;
            public string CombiCode_5 = string.Empty;
            public string CombiName_5 = string.Empty;
            public string CombiQTY_5 = string.Empty;
            public string TargetAMT = string.Empty;
            public string CombiAMT_1 = string.Empty;
            public string CombiAMT_2 = string.Empty;
            public string CombiAMT_3 = string.Empty;
            public string CombiAMT_4 = string.Empty;
            public string CombiAMT_5 = string.Empty;
        }
    }
}
