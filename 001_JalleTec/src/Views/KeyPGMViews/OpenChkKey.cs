/*
 * Edits two yes/no options of one key, stored as bits in the ItemPGM cell of a shared grid row.
 * The first layout pass while the group box is shown loads the bits into two flags and checkboxes,
 * and the checkbox handlers keep the flags current. Hiding the box packs the flags into a fresh
 * EBCD and writes it back. PGMLoaded links these steps: it is set after a visible load and cleared
 * after each write-back.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class OpenChkKey : UserControl
    {
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;

        /// <summary>
        /// Static and shared by every OpenChkKey. These must point at the grid and row before the
        /// control lays out.
        /// </summary>
        public static System.Windows.Forms.DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        private Boolean DoDisplayAllChecks;
        private Boolean DoDisplayFloorPlan;
        private Boolean PGMLoaded;


        public OpenChkKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every layout pass; the checkboxes are reloaded from the ItemPGM cell once each
        /// time the group box is shown. That cell must hold a string.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();
            if (PGMLoaded) return;
            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM); 
            // Latches only while the box is visible, so a layout pass while it is hidden does not
            // block the load on the next showing.
            PGMLoaded = addPGMGroupBox.Visible;
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (addPGMGroupBox.Visible == false)
            {
                GetPGMValue();               
                // Cleared after saving, so the next showing reloads the value just written.
                PGMLoaded = false;
            }
        }

        // Sets the saved value of the key.
        private void SetPGMValue(EBCD KeyPGM)
        {
            // The pairs (1,1) and (2,1) must match GetPGMValue, so that each option returns to the
            // same bit.
            DoDisplayAllChecks = KeyPGM.GetBitData(1,1);
            DoDisplayFloorPlan = KeyPGM.GetBitData(2,1);
            DisplayAllChecks.Checked = DoDisplayAllChecks;
            DisplayFloorPlan.Checked = DoDisplayFloorPlan;
        }

        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            KeyPGM.ChangeBitData(DoDisplayAllChecks, 1, 1);
            KeyPGM.ChangeBitData(DoDisplayFloorPlan, 2, 1);
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693); // Key Programming
            addPGMLabel.Text = LangHandler.GetFieldString(694); // Additional PGM 

            DisplayAllChecks.Text = LangHandler.GetFieldString(834); // "Show all Tables"
            DisplayFloorPlan.Text = LangHandler.GetFieldString(835); // "Show Floorplan"

        }

        private void DisplayAllChecks_CheckedChanged(object sender, EventArgs e)
        {
            DoDisplayAllChecks = DisplayAllChecks.Checked;
        }

        private void DisplayFloorPlan_CheckedChanged(object sender, EventArgs e)
        {
            DoDisplayFloorPlan = DisplayFloorPlan.Checked;
        }
    }
}
