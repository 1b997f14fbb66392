/*
 * Lets the user pick one item type for a till item from a column of check boxes and hands the
 * choice back as an integer. The constructor stores the incoming type, builds the controls,
 * applies translated captions and disables the scale box. Load then ticks the box that matches the
 * stored type. Each box's CheckedChanged handler clears the other six and writes its own type code
 * into itemType, so the property holds the code of the box ticked last. OK closes the form with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;


namespace JalleTec.Views
{
    public partial class ItemType : Form
    {
        /// <summary>
        /// Holds the selected type code; unticking the currently ticked box leaves no box ticked
        /// but keeps the previous code here.
        /// </summary>
        public int itemType { get; set; }

        public ItemType(int _ItemType)
        {
            // Assigned before InitializeComponent so that Load, which runs later, sees the
            // caller's value.
            this.itemType = _ItemType;
            InitializeComponent();

            SetTextLanguage();

            // The user cannot tick the box, but Load can still tick it in code when the incoming
            // type is NORMAL_SizedPLUFSS.
            this.ScalePLUBox.Enabled = false;   // items that fetch PLU from scales can't be added via mouse pointer.  This is to avoid data inconsistency.

        }
        private void ItemType_Load(object sender, EventArgs e)
        {
            // A value that matches no case ticks nothing and leaves itemType as passed in; ticking
            // a box here fires its CheckedChanged handler, which clears the others and writes the
            // same value back.
            switch (itemType)
            {
                case (int)TillModel.itemType.NORMAL_SizedPLU:
                    NormalPLUBox.Checked = true;
                    break;
                case (int)TillModel.itemType.NORMAL_SinglePLU:
                    SinglePLUBox.Checked = true;
                    break;
                case (int)TillModel.itemType.PREPARATION:
                    PreparationBox.Checked = true;
                    break;
                case (int)TillModel.itemType.CONDIMENT:
                    CondimentBox.Checked = true;
                    break;
                case (int)TillModel.itemType.BOTTLE:
                    BottleReturnBox.Checked = true;
                    break;
                case (int)TillModel.itemType.NORMAL_SizedPLUFSS:
                    ScalePLUBox.Checked = true;
                    break;
                // The code 6 is a bare literal, not an enum member; PetrolItemBox_CheckedChanged
                // writes the same literal, so the two must stay in step.
                case 6:
                    PetrolItemBox.Checked = true;
                    break;
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller tell OK apart from
            // closing the window another way.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void NormalPLUBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only the ticked transition acts. Clearing the other boxes below fires their handlers
            // too, but each does nothing because its box is now unchecked, so nothing cascades.
            // Example: ticking Normal while Condiment is ticked unticks Condiment, whose handler
            // does nothing, and itemType becomes NORMAL_SizedPLU.
            if (NormalPLUBox.Checked == true)
            {
                SinglePLUBox.Checked = false;
                PreparationBox.Checked = false;
                CondimentBox.Checked = false;
                BottleReturnBox.Checked = false;
                ScalePLUBox.Checked = false;
                PetrolItemBox.Checked = false;

                itemType = (int)TillModel.itemType.NORMAL_SizedPLU;
            }
        }

        private void SinglePLUBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the Normal handler: clear the other six boxes, then record
            // NORMAL_SinglePLU.
            if (SinglePLUBox.Checked == true)
            {
                NormalPLUBox.Checked = false;
                PreparationBox.Checked = false;
                CondimentBox.Checked = false;
                BottleReturnBox.Checked = false;
                ScalePLUBox.Checked = false;
                PetrolItemBox.Checked = false;

                itemType = (int)TillModel.itemType.NORMAL_SinglePLU;
            }
        }

        private void PreparationBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PreparationBox.Checked == true)
            {
                SinglePLUBox.Checked = false;
                NormalPLUBox.Checked = false;
                CondimentBox.Checked = false;
                BottleReturnBox.Checked = false;
                ScalePLUBox.Checked = false;
                PetrolItemBox.Checked = false;

                itemType = (int)TillModel.itemType.PREPARATION;
            }
        }

        private void CondimentBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CondimentBox.Checked == true)
            {
                SinglePLUBox.Checked = false;
                PreparationBox.Checked = false;
                NormalPLUBox.Checked = false;
                BottleReturnBox.Checked = false;
                ScalePLUBox.Checked = false;
                PetrolItemBox.Checked = false;

                itemType = (int)TillModel.itemType.CONDIMENT;
            }
        }

        private void BottleReturnBox_CheckedChanged(object sender, EventArgs e)
        {
            if (BottleReturnBox.Checked == true)
            {
                SinglePLUBox.Checked = false;
                PreparationBox.Checked = false;
                CondimentBox.Checked = false;
                NormalPLUBox.Checked = false;
                ScalePLUBox.Checked = false;
                PetrolItemBox.Checked = false;

                itemType = (int)TillModel.itemType.BOTTLE;
            }
        }

        private void ScalePLUBox_CheckedChanged(object sender, EventArgs e)
        {
            // Reachable only through Load while the box stays disabled, since ticking it in code
            // still raises CheckedChanged.
            if (ScalePLUBox.Checked == true)
            {
                SinglePLUBox.Checked = false;
                PreparationBox.Checked = false;
                CondimentBox.Checked = false;
                BottleReturnBox.Checked = false;
                NormalPLUBox.Checked = false;
                PetrolItemBox.Checked = false;

                itemType = (int)TillModel.itemType.NORMAL_SizedPLUFSS;
            }
        }

        private void PetrolItemBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other handlers, the code stored here is the literal 6 rather than an enum
            // value.
            if (PetrolItemBox.Checked == true)
            {
                SinglePLUBox.Checked = false;
                PreparationBox.Checked = false;
                CondimentBox.Checked = false;
                BottleReturnBox.Checked = false;
                ScalePLUBox.Checked = false;
                NormalPLUBox.Checked = false;

                itemType = 6;
            }
        }

        private void SetTextLanguage()
        {
            // Reads eight consecutive strings from the language table, so the order of these
            // statements must match the table: with start p, the title is p, Normal PLU is p+1 and
            // the last box is p+7. They replace the captions set in the designer.
            int pos = LangHandler.ItemTypePos;
            this.Text = LangHandler.GetFieldString(pos++);
            this.NormalPLUBox.Text = LangHandler.GetFieldString(pos++);
            this.SinglePLUBox.Text = LangHandler.GetFieldString(pos++);
            this.PreparationBox.Text = LangHandler.GetFieldString(pos++);
            this.CondimentBox.Text = LangHandler.GetFieldString(pos++);
            this.BottleReturnBox.Text = LangHandler.GetFieldString(pos++);
            this.ScalePLUBox.Text = LangHandler.GetFieldString(pos++);
            this.PetrolItemBox.Text = LangHandler.GetFieldString(pos++);
        }
    }
}
