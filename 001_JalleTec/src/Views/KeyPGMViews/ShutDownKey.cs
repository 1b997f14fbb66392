/*
 * Edits two option bits of one key's program cell, shutdown at (1,1) and reboot at (1,2), through
 * two independent check boxes that may both be set. Layout passes load the cell from the static
 * AddOnValue grid at RowIndex. Clicks update the two fields, and hiding the group box writes a
 * newly built EBCD back to the cell.
 */
using System;
using System.Windows.Forms;
using System.Text;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class ShutDownKey : UserControl
    {
        private const Int32 KeyPrice    = 4;
        private const Int32 PGMLink     = 17;
        private const Int32 ItemPGM     = 5;

        public static DataGridView AddOnValue { get; set; }
        public static Int32 RowIndex { get; set; }
        public static Int32 KeyNum { get; set; }

        private Boolean IsShutDown;
        private Boolean IsReboot;

        public ShutDownKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same load path as ManagerKey: AddOnValue must be set and the cell must hold a string
        /// before the first layout pass.
        /// </summary>
        private void addPGMGroupBox_Layout(Object sender, LayoutEventArgs e)
        {
            this.SetTextLanguage();
            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((String)AddOnValue[ItemPGM, RowIndex].Value));
            this.SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(Object sender, EventArgs e)
        {
            if (this.addPGMGroupBox.Visible == false)
            {
                this.GetPGMValue();
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            this.IsShutDown = KeyPGM.GetBitData(1,1);
            this.IsReboot = KeyPGM.GetBitData(1,2);

            this.ShutDown.Checked = IsShutDown;
            this.Reboot.Checked = IsReboot;
        }

        private void GetPGMValue()
        {
            // Only bits (1,1) and (1,2) come from the form; other bits in the old cell value are
            // not carried over.
            EBCD KeyPGM = new EBCD();
            KeyPGM.ChangeBitData(this.IsShutDown, 1,1);
            KeyPGM.ChangeBitData(this.IsReboot, 1,2);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            this.addPGMGroupBox.Text    = LangHandler.GetFieldString(693);
            this.addPGMLabel.Text       = LangHandler.GetFieldString(694);
            this.ShutDown.Text          = LangHandler.GetFieldString(892);
            this.Reboot.Text            = LangHandler.GetFieldString(893); 
        }

        /// <summary>
        /// The designer wires this handler to ShutDown and SelectVoidReason_CheckedChanged to
        /// Reboot; neither handler clears the other box.
        /// </summary>
        private void CompleteCancel_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsShutDown = this.ShutDown.Checked;
        }

        private void SelectVoidReason_CheckedChanged(Object sender, EventArgs e)
        {
            this.IsReboot = this.Reboot.Checked;
        }
    }
}
