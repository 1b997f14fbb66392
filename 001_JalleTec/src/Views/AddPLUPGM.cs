/*
 * Edits one row of a shared DataGridView as a dialog. On load it fills the localized captions and
 * combo items, then unpacks the row's EBCD-packed ItemPGM cell and its five Item_ID cells into
 * private flags and shows them in the controls. Checkbox handlers copy each change into its flag,
 * while the combo boxes are read directly when OK is pressed. GetPGM then writes the lot size,
 * weight, Item_ID flags and a rebuilt packed string back into the same row. The caller must set
 * AddOnValue and RowIndex before the form loads, because SetPGM and GetPGM both index the grid
 * with them.
 */
using System;
using System.Windows.Forms;
using System.Text;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views
{
    public partial class AddPLUPGM : Form
    {

        /// <summary>
        /// The grid and row are shared with the caller through static properties. Every read and
        /// write here goes to AddOnValue[column, RowIndex], so the caller's row is edited in place.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }

        public static int KeyNum { get; set; }

        /// <summary>
        /// Column indices into AddOnValue. Lot size and weight are text cells, ItemPGM holds the
        /// packed option string, and Item_ID_1 to Item_ID_5 hold the 1/0 flags for order, weekly,
        /// staff, return and stock.
        /// </summary>
        private const int LotSize    = 5;
        private const int Weigth     = 6;
        private const int ItemPGM    = 7;
        private const int Item_ID_1  = 15;
        private const int Item_ID_2  = 16;
        private const int Item_ID_3  = 17;
        private const int Item_ID_4  = 18;
        private const int Item_ID_5  = 19;
        
        
        /// <summary>
        /// Working copies of the option state. SetPGM fills them and the CheckedChanged handlers
        /// keep them current; the two unit flags and GetOrderSign are refreshed from the combo
        /// boxes in GetPGM instead.
        /// </summary>
        private bool IsMeasureUnitWeigthEntry;
        private bool IsPriceUnitWeigthEntry;
        
        private int  GetOrderSign; 

        private bool IsPartialOrder;
        private bool IsNoSalesItem;
        private bool IsAutoTextEntry;
            

        private bool OrderItem;
        private bool WeeklyItem;
        private bool PersonalItem;
        private bool ReturnItem;
        private bool InventaryItem;

        
        public AddPLUPGM()
        {
            InitializeComponent();
        }

        private void AddItemPGM_Load(object sender, EventArgs e)
        {
            // SetLanguage must run first because it adds the combo box items. SetPGM then sets
            // SelectedIndex, which throws ArgumentOutOfRangeException when the combo has no item
            // at that index.
            SetLanguage();
            SetPGM();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The grid is written only on OK; closing the form any other way leaves the row
            // untouched.
            GetPGM();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SetPGM()
        {
            
            EBCD Eclass = new EBCD();
            // GetPGM writes the same argument pairs as these reads, so a pair changed here must
            // also change there.
            Eclass.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            IsMeasureUnitWeigthEntry = Eclass.GetBitData(1,1);
            IsPriceUnitWeigthEntry   = Eclass.GetBitData(1,2);
            GetOrderSign             = Eclass.GetDigitData(2,1);

            
            
            IsPartialOrder           = Eclass.GetBitData(3,1);
            
            
            IsNoSalesItem            = Eclass.GetBitData(5,2);
            IsAutoTextEntry          = Eclass.GetBitData(6,1);


            // Only the value 1 counts as set. A non-numeric or empty cell makes int.Parse throw.
            OrderItem    = int.Parse((string)AddOnValue[Item_ID_1, RowIndex].Value) == 1;
            WeeklyItem   = int.Parse((string)AddOnValue[Item_ID_2, RowIndex].Value) == 1;
            PersonalItem = int.Parse((string)AddOnValue[Item_ID_3, RowIndex].Value) == 1;
            ReturnItem   = int.Parse((string)AddOnValue[Item_ID_4, RowIndex].Value) == 1;
            InventaryItem= int.Parse((string)AddOnValue[Item_ID_5, RowIndex].Value) == 1;




            // Index 1 of each unit combo sets the weight-entry flag. GetOrderSign is used directly
            // as an index, so it must lie in 0..4 to match the five order-label items.
            measureComboBox.SelectedIndex = IsMeasureUnitWeigthEntry ? 1 : 0;
            priceComboBox.SelectedIndex   = IsPriceUnitWeigthEntry ? 1 : 0;
            OrderLabelcomboBox.SelectedIndex = GetOrderSign;

            // Setting Checked raises CheckedChanged only when the value changes, and those
            // handlers just copy the same value back into the flags.
            allowSubset.Checked          = IsPartialOrder;
            noSalesItem.Checked          = IsNoSalesItem;

            addTextEntryCheckBox.Checked = IsAutoTextEntry;

            orderPLU.Checked = OrderItem;
            weeklyPLU.Checked = WeeklyItem;
            returnPLU.Checked = ReturnItem;
            stockPLU.Checked = InventaryItem;
            staffPLU.Checked = PersonalItem;


            lotSizeTextBox.Text = (string)AddOnValue[LotSize, RowIndex].Value;
            unitTextBox.Text = (string)AddOnValue[Weigth, RowIndex].Value;
        }

        private void GetPGM()
        {

            // This starts from a fresh EBCD rather than one parsed from the current ItemPGM cell,
            // so the stored string holds only the fields set below.
            EBCD Eclass = new EBCD();

            AddOnValue[LotSize, RowIndex].Value = lotSizeTextBox.Text;
            AddOnValue[Weigth, RowIndex].Value = unitTextBox.Text;

            AddOnValue[Item_ID_1, RowIndex].Value = OrderItem ? 1 : 0;
            AddOnValue[Item_ID_2, RowIndex].Value = WeeklyItem ? 1 : 0; ;
            AddOnValue[Item_ID_3, RowIndex].Value = PersonalItem ? 1 : 0; ;
            AddOnValue[Item_ID_4, RowIndex].Value = ReturnItem ? 1 : 0; ;
            AddOnValue[Item_ID_5, RowIndex].Value = InventaryItem ? 1 : 0; ;

            // No event handlers track the unit and order-sign values, so they are read from the
            // combo boxes here before packing.
            IsMeasureUnitWeigthEntry = measureComboBox.SelectedIndex==1;
            IsPriceUnitWeigthEntry = priceComboBox.SelectedIndex == 1;
            GetOrderSign = OrderLabelcomboBox.SelectedIndex;


            Eclass.ChangeBitData(IsMeasureUnitWeigthEntry, 1,1);
            Eclass.ChangeBitData(IsPriceUnitWeigthEntry, 1, 2);
            Eclass.SetDigitData(2,1, GetOrderSign);
            Eclass.ChangeBitData(IsPartialOrder, 3, 1);
            
            Eclass.ChangeBitData(IsNoSalesItem, 5, 2);
            Eclass.ChangeBitData(IsAutoTextEntry, 6, 1);

            Eclass.ChangeBitData(IsMeasureUnitWeigthEntry, 1, 1); 
            Eclass.ChangeBitData(IsPriceUnitWeigthEntry, 1, 2);

            
            
            // The packed result replaces the ItemPGM cell in the same row SetPGM read from.
            AddOnValue[ItemPGM, RowIndex].Value = Eclass.toString(20);
        }

        private void SetLanguage()
        {
            noSalesItem.Text          = LangHandler.GetFieldString(772);
            allowSubset.Text          = LangHandler.GetFieldString(773);              
            orderPLU.Text             = LangHandler.GetFieldString(769);                                        
            weeklyPLU.Text            = LangHandler.GetFieldString(767);                   
            returnPLU.Text            = LangHandler.GetFieldString(768);                               
            stockPLU.Text             = LangHandler.GetFieldString(771);                    
            staffPLU.Text             = LangHandler.GetFieldString(770);                                    
            LotSizeLabel.Text         = LangHandler.GetFieldString(763);                                   
            UnitWeigthLabel.Text      = LangHandler.GetFieldString(764);                                   
            UnitMeasureLabel.Text     = LangHandler.GetFieldString(774);                                       
            PriceUnitLabel.Text       = LangHandler.GetFieldString(775);                          
            OrderLabel.Text           = LangHandler.GetFieldString(776);                           

            // The order of these Add calls fixes what each SelectedIndex means. The five
            // order-label items map to GetOrderSign 0 to 4, and each unit combo maps index 0 to
            // flag clear and index 1 to flag set.
            this.OrderLabelcomboBox.Items.Add(LangHandler.GetFieldString(777));
            this.OrderLabelcomboBox.Items.Add(LangHandler.GetFieldString(778));
            this.OrderLabelcomboBox.Items.Add(LangHandler.GetFieldString(779));
            this.OrderLabelcomboBox.Items.Add(LangHandler.GetFieldString(780));
            this.OrderLabelcomboBox.Items.Add(LangHandler.GetFieldString(781));


            this.measureComboBox.Items.Add(LangHandler.GetFieldString(782));
            this.measureComboBox.Items.Add(LangHandler.GetFieldString(783));



            this.priceComboBox.Items.Add(LangHandler.GetFieldString(782));
            this.priceComboBox.Items.Add(LangHandler.GetFieldString(783));


            addTextEntryCheckBox.Text = LangHandler.GetFieldString(1375);
        }
        /// <summary>
        /// Each checkbox handler mirrors its box into a flag; GetPGM reads the flags, not the
        /// boxes.
        /// </summary>
        private void noSalesItem_CheckedChanged(object sender, EventArgs e)
        {
            IsNoSalesItem = noSalesItem.Checked;
        }

        private void allowSubset_CheckedChanged(object sender, EventArgs e)
        {
            IsPartialOrder = allowSubset.Checked;
        }

        private void orderPLU_CheckedChanged(object sender, EventArgs e)
        {
            OrderItem = orderPLU.Checked;
        }

        private void weeklyPLU_CheckedChanged(object sender, EventArgs e)
        {
            WeeklyItem = weeklyPLU.Checked;
        }

        private void returnPLU_CheckedChanged(object sender, EventArgs e)
        {
            ReturnItem = returnPLU.Checked;
        }

        private void stockPLU_CheckedChanged(object sender, EventArgs e)
        {
            InventaryItem = stockPLU.Checked;
        }

        private void staffPLU_CheckedChanged(object sender, EventArgs e)
        {
            PersonalItem = staffPLU.Checked;
        }

        private void lotSizeTextBox_MouseLeave(object sender, EventArgs e)
        {
            // Moving the mouse out of the box reformats it as if it had been entered.
            lotSizeTextBox_Enter(sender, e);
        }

        private  void lotSizeTextBox_Enter(object sender, EventArgs e)
        {
            // The typed text is normalised by parsing it into EBCD and formatting it back with
            // toFormatedDpString(2, false). The {0,10} format right-aligns the result to ten
            // characters, so a four-character result gets six leading spaces. GetPGM later stores
            // this padded text in the grid.
            var Value = Encoding.ASCII.GetBytes(lotSizeTextBox.Text);
            var conversionClass = new EBCD();
            conversionClass.fromFormatedString(Value);
            lotSizeTextBox.Text = String.Format("{0,10}", conversionClass.toFormatedDpString(2, false));
        }

        private void unitTextBox_MouseMove(object sender, MouseEventArgs e)
        {
            // This repeats the reformatting on every mouse move over the box, not only on entry.
            unitTextBox_Enter(sender, e);
        }

        private void unitTextBox_Enter(object sender, EventArgs e)
        {
            var Value = Encoding.ASCII.GetBytes(unitTextBox.Text);
            var conversionClass = new EBCD();
            conversionClass.fromFormatedString(Value);
            unitTextBox.Text = String.Format("{0,10}", conversionClass.toFormatedDpString(2, false));
        }

        private void addTextEntryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoTextEntry = addTextEntryCheckBox.Checked;
        }
    }
}
