/*
 * A WinForms control for editing five on/off program flags of a key, which are stored as a
 * formatted string in one cell of a shared DataGridView. Each layout pass of the group box sets
 * localized captions, parses the cell at column ItemPGM and row RowIndex into an EBCD value, and
 * copies its bits into fields and checkboxes. The checkbox handlers keep those fields current.
 * When the group box is hidden, the fields are packed into a new EBCD and written back to the same
 * cell. AddOnValue and RowIndex must be set before the control lays out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace JalleTec.Views.KeyPGMViews
{
    public class NoSaleKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        /// <summary>
        /// Column of the grid cell that holds the program string, used for both reading and
        /// writing.
        /// </summary>
        private const int ItemPGM = 5;
        /// <summary>
        /// These are static, so every instance of this control reads and writes the same grid and
        /// row.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        /// <summary>
        /// These fields mirror the checkboxes and reach the grid only when the group box is hidden.
        /// </summary>
        private bool IsDoRctPrinting;
        private bool IsDoPrintSignArea;

         //Additionan PGM
        private bool IsDoClerkOpenDrawer;
        private bool IsDoOpenDrawer_1;
        private bool IsDoOpenDrawer_2;

        private IContainer components;
        public GroupBox addPGMGroupBox;
        private CheckBox Drawer1;
        private CheckBox Clerkdrawer;
        private Label addPGMLabel;
        private GroupBox groupBox4;
        private CheckBox DoPrintSignArea;
        private CheckBox Drawer2;
        private CheckBox DoRctPrinting;
        private Label DrawerLabel;

        public NoSaleKey()
        {
   

            InitializeComponent();
        }



        /// <summary>
        /// Runs on every layout of the group box, so each pass reloads the cell and replaces the
        /// fields and checkbox states with what it holds.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();

            JalleTec.Tools.EBCD KeyPGM = new Tools.EBCD();
            // The cell value is cast to string and its ASCII bytes are parsed.
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding saves. Showing the box leaves the cell unchanged.
            if (addPGMGroupBox.Visible == false)
            {
                GetPGMValue();
            }
        }




        /// <summary>
        /// Uses the same argument pairs that GetPGMValue writes, so loading and then saving keeps
        /// these five flags.
        /// </summary>
        private void SetPGMValue(JalleTec.Tools.EBCD KeyPGM)
        {
            IsDoRctPrinting = KeyPGM.GetBitData(1, 2);
            IsDoPrintSignArea = KeyPGM.GetBitData(1, 4);

            //Additionan PGM
            IsDoClerkOpenDrawer = KeyPGM.GetBitData(2, 1);
            IsDoOpenDrawer_1 = KeyPGM.GetBitData(2, 2);
            IsDoOpenDrawer_2 = KeyPGM.GetBitData(2, 4);

            // Setting Checked raises the CheckedChanged handlers, which copy the same values back
            // into the fields.
            DoRctPrinting.Checked = IsDoRctPrinting;
            DoPrintSignArea.Checked = IsDoPrintSignArea;
            Clerkdrawer.Checked = IsDoClerkOpenDrawer;
            Drawer1.Checked = IsDoOpenDrawer_1;
            Drawer2.Checked = IsDoOpenDrawer_2;

        }

        private void GetPGMValue()
        {
            // A fresh EBCD is built instead of the parsed one, so only the five bits set below
            // come from this control.
            Tools.EBCD KeyPGM = new Tools.EBCD();

            KeyPGM.ChangeBitData(IsDoRctPrinting, 1, 2);
            KeyPGM.ChangeBitData(IsDoPrintSignArea, 1, 4);

            //additional PGM
            KeyPGM.ChangeBitData(IsDoClerkOpenDrawer, 2, 1);
            KeyPGM.ChangeBitData(IsDoOpenDrawer_1, 2, 2);
            KeyPGM.ChangeBitData(IsDoOpenDrawer_2, 2, 4);

            // Writes to the same cell that the layout handler reads.
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        /// <summary>
        /// Replaces the designer's default captions with strings looked up by language key.
        /// </summary>
        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = Language.LangHandler.GetFieldString((int)JalleTec.Language.LangHandler.CashKeyWorkName.LangKeyboardPGM);
            addPGMLabel.Text = Language.LangHandler.GetFieldString((int)JalleTec.Language.LangHandler.CashKeyWorkName.LangAdditionalKeyPGM);
            DoRctPrinting.Text = Language.LangHandler.GetFieldString((int)JalleTec.Language.LangHandler.CashKeyWorkName.LangAutoTicketPrint);
            DoPrintSignArea.Text = Language.LangHandler.GetFieldString((int)JalleTec.Language.LangHandler.CashKeyWorkName.LangManuelTicket);
            DrawerLabel.Text = Language.LangHandler.GetFieldString((int)JalleTec.Language.LangHandler.CashKeyWorkName.LangDrawerAndStampPGM);

            Clerkdrawer.Text = Language.LangHandler.GetFieldString((int)JalleTec.Language.LangHandler.CashKeyWorkName.LangClerkOpenDrawer);
            Drawer1.Text = Language.LangHandler.GetFieldString((int)JalleTec.Language.LangHandler.CashKeyWorkName.LangOpenDrawer1);
            Drawer2.Text = Language.LangHandler.GetFieldString((int)JalleTec.Language.LangHandler.CashKeyWorkName.LangOpenDrawer2);

        }


        private void Clerkdrawer_CheckedChanged(object sender, EventArgs e)
        {
            IsDoClerkOpenDrawer = Clerkdrawer.Checked;
        }

        private void Drawer1_CheckedChanged(object sender, EventArgs e)
        {
            IsDoOpenDrawer_1 = Drawer1.Checked;
        }

        private void Drawer2_CheckedChanged(object sender, EventArgs e)
        {
            IsDoOpenDrawer_2 = Drawer2.Checked;
        }

        private void DoRctPrinting_CheckedChanged(object sender, EventArgs e)
        {
            IsDoRctPrinting = DoRctPrinting.Checked;
        }
        private void DoPrintSignArea_CheckedChanged(object sender, EventArgs e)
        {
            IsDoPrintSignArea = DoPrintSignArea.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the group box's VisibleChanged and Layout handlers and each checkbox's
        /// CheckedChanged handler. The captions set here are overwritten by SetTextLanguage on
        /// layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.addPGMGroupBox = new GroupBox();
            this.DrawerLabel = new Label();
            this.DoPrintSignArea = new CheckBox();
            this.Drawer2 = new CheckBox();
            this.DoRctPrinting = new CheckBox();
            this.Drawer1 = new CheckBox();
            this.Clerkdrawer = new CheckBox();
            this.addPGMLabel = new Label();
            this.groupBox4 = new GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.DrawerLabel);
            this.addPGMGroupBox.Controls.Add(this.DoPrintSignArea);
            this.addPGMGroupBox.Controls.Add(this.Drawer2);
            this.addPGMGroupBox.Controls.Add(this.DoRctPrinting);
            this.addPGMGroupBox.Controls.Add(this.Drawer1);
            this.addPGMGroupBox.Controls.Add(this.Clerkdrawer);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2);
            this.addPGMGroupBox.Size = new Size(685, 99);
            this.addPGMGroupBox.TabIndex = 3;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // DrawerLabel
            // 
            this.DrawerLabel.AutoSize = true;
            this.DrawerLabel.BackColor = SystemColors.Control;
            this.DrawerLabel.Location = new Point(13, 33);
            this.DrawerLabel.Margin = new Padding(2, 0, 2, 0);
            this.DrawerLabel.Name = "DrawerLabel";
            this.DrawerLabel.Size = new Size(44, 13);
            this.DrawerLabel.TabIndex = 41;
            this.DrawerLabel.Text = "Drawer ";
            // 
            // DoPrintSignArea
            // 
            this.DoPrintSignArea.AutoSize = true;
            this.DoPrintSignArea.Location = new Point(292, 65);
            this.DoPrintSignArea.Margin = new Padding(2);
            this.DoPrintSignArea.Name = "DoPrintSignArea";
            this.DoPrintSignArea.Size = new Size(135, 17);
            this.DoPrintSignArea.TabIndex = 40;
            this.DoPrintSignArea.Text = "Print Field for Signature";
            this.DoPrintSignArea.UseVisualStyleBackColor = true;
            this.DoPrintSignArea.CheckedChanged += new EventHandler(this.DoPrintSignArea_CheckedChanged);
            // 
            // Drawer2
            // 
            this.Drawer2.AutoSize = true;
            this.Drawer2.Location = new Point(501, 29);
            this.Drawer2.Margin = new Padding(2);
            this.Drawer2.Name = "Drawer2";
            this.Drawer2.Size = new Size(98, 17);
            this.Drawer2.TabIndex = 39;
            this.Drawer2.Text = "Open Drawer 2";
            this.Drawer2.UseVisualStyleBackColor = true;
            this.Drawer2.CheckedChanged += new EventHandler(this.Drawer2_CheckedChanged);
            // 
            // DoRctPrinting
            // 
            this.DoRctPrinting.AutoSize = true;
            this.DoRctPrinting.Location = new Point(131, 64);
            this.DoRctPrinting.Margin = new Padding(2);
            this.DoRctPrinting.Name = "DoRctPrinting";
            this.DoRctPrinting.Size = new Size(137, 17);
            this.DoRctPrinting.TabIndex = 38;
            this.DoRctPrinting.Text = "Automatic Receipt Print";
            this.DoRctPrinting.UseVisualStyleBackColor = true;
            this.DoRctPrinting.CheckedChanged += new EventHandler(this.DoRctPrinting_CheckedChanged);
            // 
            // Drawer1
            // 
            this.Drawer1.AutoSize = true;
            this.Drawer1.Location = new Point(292, 29);
            this.Drawer1.Margin = new Padding(2);
            this.Drawer1.Name = "Drawer1";
            this.Drawer1.Size = new Size(98, 17);
            this.Drawer1.TabIndex = 37;
            this.Drawer1.Text = "Open Drawer 1";
            this.Drawer1.UseVisualStyleBackColor = true;
            this.Drawer1.CheckedChanged += new EventHandler(this.Drawer1_CheckedChanged);
            // 
            // Clerkdrawer
            // 
            this.Clerkdrawer.AutoSize = true;
            this.Clerkdrawer.Location = new Point(131, 29);
            this.Clerkdrawer.Margin = new Padding(2);
            this.Clerkdrawer.Name = "Clerkdrawer";
            this.Clerkdrawer.Size = new Size(114, 17);
            this.Clerkdrawer.TabIndex = 36;
            this.Clerkdrawer.Text = "Open Clerk drawer";
            this.Clerkdrawer.UseVisualStyleBackColor = true;
            this.Clerkdrawer.CheckedChanged += new EventHandler(this.Clerkdrawer_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = SystemColors.Control;
            this.addPGMLabel.Location = new Point(13, 65);
            this.addPGMLabel.Margin = new Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new Size(80, 13);
            this.addPGMLabel.TabIndex = 35;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new Point(530, 504);
            this.groupBox4.Margin = new Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(2);
            this.groupBox4.Size = new Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // NoSaleKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "NoSaleKey";
            this.Size = new Size(738, 140);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
