/*
 * Edits the option bits of one key's program cell in a grid row through eight check boxes, of
 * which at most one stays checked after any click. The caller sets the static AddOnValue grid and
 * RowIndex first. Each layout pass of the group box sets the texts for the current language,
 * parses the cell's string into an EBCD value, and copies eight bits into the Is* fields and the
 * boxes. Clicks keep fields and boxes in step. When the group box becomes hidden, the fields are
 * encoded into a new EBCD and written back to the same cell.
 */
using System;
using System.Windows.Forms;
using System.Text;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class ManagerKey : UserControl
    {
        private const Int32 KeyPrice    = 4;
        private const Int32 PGMLink     = 17;
        /// <summary>
        /// Grid column holding the encoded option string; load and write-back both address the cell
        /// as [ItemPGM, RowIndex].
        /// </summary>
        private const Int32 ItemPGM     = 5;

        /// <summary>
        /// Static, so every ManagerKey instance reads and writes the same grid row; AddOnValue must
        /// be set before the first layout pass or the cell lookup throws.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static Int32 RowIndex { get; set; }
        public static Int32 KeyNum { get; set; }

        /// <summary>
        /// These fields mirror the check boxes; GetPGMValue encodes the fields, not the boxes, so
        /// every handler updates them alongside Checked.
        /// </summary>
        private Boolean IsWorkAsOtherClerk;
        private Boolean IsItemStockInput;
        private Boolean IsJMemCopy;
        private Boolean IsSellOutInput;
        private Boolean IsCreateLogFile;
        private Boolean IsCreateDSFINVK;
        private Boolean IsPrintLostReport;
        private Boolean IsCreateTSEInfo;

        public ManagerKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout can fire more than once, and every pass reloads the boxes from the cell, so the
        /// cell is the state that persists; edits reach it only through
        /// addPGMGroupBox_VisibleChanged.
        /// </summary>
        private void addPGMGroupBox_Layout(Object sender, LayoutEventArgs e)
        {
            this.SetTextLanguage();
            EBCD KeyPGM = new EBCD();
            // The cell must hold a string: a null value reaches Encoding.ASCII.GetBytes, which
            // throws ArgumentNullException, and a non-string value fails the cast.
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((String)AddOnValue[ItemPGM, RowIndex].Value));
            this.SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(Object sender, EventArgs e)
        {
            // Writes back only when the box is hidden, so the cell is not updated on each click.
            if (this.addPGMGroupBox.Visible == false)
            {
                this.GetPGMValue();
            }
        }

        /// <summary>
        /// Each option maps to a fixed argument pair of GetBitData; GetPGMValue must use the same
        /// pairs, or saved options move to other bits.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            this.IsWorkAsOtherClerk = KeyPGM.GetBitData(1,1);
            this.IsItemStockInput = KeyPGM.GetBitData(2,1);
            this.IsJMemCopy = KeyPGM.GetBitData(3,1);
            this.IsSellOutInput = KeyPGM.GetBitData(3,2);
            this.IsCreateLogFile = KeyPGM.GetBitData(3,4);
            this.IsCreateDSFINVK = KeyPGM.GetBitData(4,2);
            this.IsPrintLostReport = KeyPGM.GetBitData(4,4);
            this.IsCreateTSEInfo = KeyPGM.GetBitData(5,1);

            // Setting Checked fires the click handlers, so order matters. Starting from all boxes
            // unchecked, a cell with bits (1,1) and (2,1) set checks WorkAsOtherClerk, whose
            // handler clears IsItemStockInput, so the next line leaves ItemStockInput unchecked;
            // the first true option in this order wins.
            this.WorkAsOtherClerk.Checked = IsWorkAsOtherClerk;
            this.ItemStockInput.Checked = IsItemStockInput;
            this.JMemCopy.Checked = IsJMemCopy;
            this.SellOutInput.Checked = IsSellOutInput;
            this.CreateLogFile.Checked = IsCreateLogFile;
            this.CreateDSFINVK.Checked = IsCreateDSFINVK;
            this.lostReportCheckBox.Checked = IsPrintLostReport;
            this.infoTSECheckBox.Checked = IsCreateTSEInfo;
        }

        /// <summary>
        /// Builds a fresh EBCD rather than editing the parsed one, so only these eight pairs are
        /// set from the form; other bits in the old cell value are not carried over.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            KeyPGM.ChangeBitData(this.IsWorkAsOtherClerk, 1,1);
            KeyPGM.ChangeBitData(this.IsItemStockInput, 2,1);
            KeyPGM.ChangeBitData(this.IsJMemCopy,3,1);
            KeyPGM.ChangeBitData(this.IsSellOutInput,3,2);
            KeyPGM.ChangeBitData(this.IsCreateLogFile,3,4);
            KeyPGM.ChangeBitData(this.IsCreateDSFINVK,4,2);
            KeyPGM.ChangeBitData(this.IsPrintLostReport,4,4);
            KeyPGM.ChangeBitData(this.IsCreateTSEInfo,5,1);

            // Overwrites the same cell the layout handler parsed; this string is what the next
            // layout pass reads back.
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        /// <summary>
        /// Replaces the designer texts with LangHandler strings looked up by field id; it runs on
        /// every layout pass, so the texts follow the current language each time the box is laid
        /// out.
        /// </summary>
        private void SetTextLanguage()
        {
            this.addPGMGroupBox.Text     = LangHandler.GetFieldString(693);
            this.addPGMLabel.Text        = LangHandler.GetFieldString(694);
            this.WorkAsOtherClerk.Text   = LangHandler.GetFieldString(895);
            this.ItemStockInput.Text     = LangHandler.GetFieldString(896);
            this.JMemCopy.Text           = LangHandler.GetFieldString(897);
            this.SellOutInput.Text       = LangHandler.GetFieldString(898);
            this.CreateLogFile.Text      = LangHandler.GetFieldString(899);
            this.CreateDSFINVK.Text      = LangHandler.GetFieldString(900);
            this.lostReportCheckBox.Text = LangHandler.GetFieldString(1206); 
            this.infoTSECheckBox.Text    = LangHandler.GetFieldString(1207);
        }

        /// <summary>
        /// Each handler keeps the options mutually exclusive: checking one box clears every other
        /// field and box. Clearing a box fires its own handler, which only clears its own field
        /// while unchecked, so the chain stops after one level.
        /// </summary>
        private void WorkAsOtherClerk_CheckedChanged(Object sender, EventArgs e)
        {
            // Taking the field from the box first means an unchecked box, including one cleared by
            // another handler, also resets its field.
            this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked;
           
            if (this.WorkAsOtherClerk.Checked == true)
            {
                this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked;
                // Each chained line sets the box to false first, which fires that box's own
                // handler only if it was checked, then sets the field; the field assignment keeps
                // it false even when no event fires.
                this.IsItemStockInput = this.ItemStockInput.Checked = false;
                this.IsJMemCopy = this.JMemCopy.Checked = false;
                this.IsSellOutInput = this.SellOutInput.Checked = false;
                this.IsCreateLogFile = this.CreateLogFile.Checked = false;
                this.IsCreateDSFINVK = this.CreateDSFINVK.Checked = false;
                this.IsPrintLostReport = this.lostReportCheckBox.Checked = false;
                this.IsCreateTSEInfo = this.infoTSECheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern as WorkAsOtherClerk_CheckedChanged, keeping ItemStockInput and clearing the
        /// other seven.
        /// </summary>
        private void ItemStockInput_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsItemStockInput = this.ItemStockInput.Checked;

            if (this.ItemStockInput.Checked == true)
            {
                this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked = false;
                this.IsItemStockInput = this.ItemStockInput.Checked;
                this.IsJMemCopy = this.JMemCopy.Checked = false;
                this.IsSellOutInput = this.SellOutInput.Checked = false;
                this.IsCreateLogFile = this.CreateLogFile.Checked = false;
                this.IsCreateDSFINVK = this.CreateDSFINVK.Checked = false;
                this.IsPrintLostReport = this.lostReportCheckBox.Checked = false;
                this.IsCreateTSEInfo = this.infoTSECheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern, keeping JMemCopy and clearing the other seven.
        /// </summary>
        private void JMemCopy_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsJMemCopy = this.JMemCopy.Checked;

            if (this.JMemCopy.Checked == true)
            {
                this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked = false;
                this.IsItemStockInput = this.ItemStockInput.Checked = false;
                this.IsJMemCopy = this.JMemCopy.Checked;
                this.IsSellOutInput = this.SellOutInput.Checked = false;
                this.IsCreateLogFile = this.CreateLogFile.Checked = false;
                this.IsCreateDSFINVK = this.CreateDSFINVK.Checked = false;
                this.IsPrintLostReport = this.lostReportCheckBox.Checked = false;
                this.IsCreateTSEInfo = this.infoTSECheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern, keeping SellOutInput and clearing the other seven.
        /// </summary>
        private void SellOutInput_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsSellOutInput = this.SellOutInput.Checked;
            if (this.SellOutInput.Checked == true)
            {
                this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked = false;
                this.IsItemStockInput = this.ItemStockInput.Checked = false;
                this.IsJMemCopy = this.JMemCopy.Checked = false;
                this.IsSellOutInput = this.SellOutInput.Checked;
                this.IsCreateLogFile = this.CreateLogFile.Checked = false;
                this.IsCreateDSFINVK = this.CreateDSFINVK.Checked = false;
                this.IsPrintLostReport = this.lostReportCheckBox.Checked = false;
                this.IsCreateTSEInfo = this.infoTSECheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern, keeping CreateLogFile and clearing the other seven.
        /// </summary>
        private void CreateLogFile_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsCreateLogFile = this.CreateLogFile.Checked;
            if (this.CreateLogFile.Checked == true)
            {
                this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked = false;
                this.IsItemStockInput = this.ItemStockInput.Checked = false;
                this.IsJMemCopy = this.JMemCopy.Checked = false;
                this.IsSellOutInput = this.SellOutInput.Checked = false;
                this.IsCreateLogFile = this.CreateLogFile.Checked;
                this.IsCreateDSFINVK = this.CreateDSFINVK.Checked = false;
                this.IsPrintLostReport = this.lostReportCheckBox.Checked = false;
                this.IsCreateTSEInfo = this.infoTSECheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern, keeping CreateDSFINVK and clearing the other seven.
        /// </summary>
        private void CreateDSFINVK_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsCreateDSFINVK = this.CreateDSFINVK.Checked;
            if (this.CreateDSFINVK.Checked == true)
            {
                this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked = false;
                this.IsItemStockInput = this.ItemStockInput.Checked = false;
                this.IsJMemCopy = this.JMemCopy.Checked = false;
                this.IsSellOutInput = this.SellOutInput.Checked = false;
                this.IsCreateLogFile = this.CreateLogFile.Checked = false;
                this.IsCreateDSFINVK = this.CreateDSFINVK.Checked;
                this.IsPrintLostReport = this.lostReportCheckBox.Checked = false;
                this.IsCreateTSEInfo = this.infoTSECheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern, keeping lostReportCheckBox and clearing the other seven.
        /// </summary>
        private void lostReportCheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsPrintLostReport = this.lostReportCheckBox.Checked;
            if (this.lostReportCheckBox.Checked == true)
            {
                this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked = false;
                this.IsItemStockInput = this.ItemStockInput.Checked = false;
                this.IsJMemCopy = this.JMemCopy.Checked = false;
                this.IsSellOutInput = this.SellOutInput.Checked = false;
                this.IsCreateLogFile = this.CreateLogFile.Checked = false;
                this.IsCreateDSFINVK = this.CreateDSFINVK.Checked = false;
                this.IsPrintLostReport = this.lostReportCheckBox.Checked;
                this.IsCreateTSEInfo = this.infoTSECheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern, keeping infoTSECheckBox and clearing the other seven.
        /// </summary>
        private void infoTSECheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsCreateTSEInfo = this.infoTSECheckBox.Checked;
            if (this.infoTSECheckBox.Checked == true)
            {
                this.IsWorkAsOtherClerk = this.WorkAsOtherClerk.Checked = false;
                this.IsItemStockInput = this.ItemStockInput.Checked = false;
                this.IsJMemCopy = this.JMemCopy.Checked = false;
                this.IsSellOutInput = this.SellOutInput.Checked = false;
                this.IsCreateLogFile = this.CreateLogFile.Checked = false;
                this.IsCreateDSFINVK = this.CreateDSFINVK.Checked = false;
                this.IsPrintLostReport = this.lostReportCheckBox.Checked = false;
                this.IsCreateTSEInfo = this.infoTSECheckBox.Checked;
            }
        }
    }
}
