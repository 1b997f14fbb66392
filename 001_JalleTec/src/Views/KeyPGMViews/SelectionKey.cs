/*
 * Edits two per-key display flags for one grid row. On each Layout event of the group box, the
 * row's column 5 text is parsed into an EBCD and two bits are copied into the check boxes. Hiding
 * the group box rebuilds the value and writes it back to column 5. AddOnValue and RowIndex are
 * static, shared by every instance, and must be set first.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public class SelectionKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        private bool IsItemNoOnKey;
        private bool IsItemPriceOnKey;

        private System.ComponentModel.IContainer components;
        public GroupBox addPGMGroupBox;
        private Label addPGMLabel;
        private GroupBox groupBox4;
        private CheckBox ItemNoOnKey;
        private CheckBox ItemPriceOnKey;

        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        public SelectionKey()
        {
            this.InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();

            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }

        /// <summary>
        /// Both flags live at position 11 (KeyPrice + 7), bits 2 and 4. Setting Checked raises
        /// CheckedChanged when the value changes, which copies the same state back into the fields.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            IsItemNoOnKey = KeyPGM.GetBitData(KeyPrice + 7, 2);
            IsItemPriceOnKey = KeyPGM.GetBitData(KeyPrice + 7, 4);

            ItemNoOnKey.Checked = IsItemNoOnKey;
            ItemPriceOnKey.Checked = IsItemPriceOnKey;

        }

        /// <summary>
        /// Writes only column 5 and leaves column 17 untouched. It builds from a new EBCD, so
        /// nothing else from the old cell value is kept.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            KeyPGM.ChangeBitData(IsItemNoOnKey, KeyPrice + 7, 2);
            KeyPGM.ChangeBitData(IsItemPriceOnKey, KeyPrice + 7, 4);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            ItemNoOnKey.Text = LangHandler.GetFieldString(867);
            ItemPriceOnKey.Text = LangHandler.GetFieldString(868);

        }

        /// <summary>
        /// Keeps the field in step with the box, so GetPGMValue, run on hide, sees the latest
        /// choice.
        /// </summary>
        private void ItemNoOnKey_CheckedChanged(object sender, EventArgs e)
        {
            IsItemNoOnKey = ItemNoOnKey.Checked;
        }

        private void ItemPriceOnKey_CheckedChanged(object sender, EventArgs e)
        {
            IsItemPriceOnKey = ItemPriceOnKey.Checked;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.ItemPriceOnKey = new System.Windows.Forms.CheckBox();
            this.ItemNoOnKey = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.ItemPriceOnKey);
            this.addPGMGroupBox.Controls.Add(this.ItemNoOnKey);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 60);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // ItemPriceOnKey
            // 
            this.ItemPriceOnKey.AutoSize = true;
            this.ItemPriceOnKey.Location = new System.Drawing.Point(310, 26);
            this.ItemPriceOnKey.Margin = new System.Windows.Forms.Padding(2);
            this.ItemPriceOnKey.Name = "ItemPriceOnKey";
            this.ItemPriceOnKey.Size = new System.Drawing.Size(110, 17);
            this.ItemPriceOnKey.TabIndex = 36;
            this.ItemPriceOnKey.Text = "PLU Price on Key";
            this.ItemPriceOnKey.UseVisualStyleBackColor = true;
            this.ItemPriceOnKey.CheckedChanged += new System.EventHandler(this.ItemPriceOnKey_CheckedChanged);
            // 
            // ItemNoOnKey
            // 
            this.ItemNoOnKey.AutoSize = true;
            this.ItemNoOnKey.Location = new System.Drawing.Point(135, 26);
            this.ItemNoOnKey.Margin = new System.Windows.Forms.Padding(2);
            this.ItemNoOnKey.Name = "ItemNoOnKey";
            this.ItemNoOnKey.Size = new System.Drawing.Size(93, 17);
            this.ItemNoOnKey.TabIndex = 34;
            this.ItemNoOnKey.Text = "PLU# on Key ";
            this.ItemNoOnKey.UseVisualStyleBackColor = true;
            this.ItemNoOnKey.CheckedChanged += new System.EventHandler(this.ItemNoOnKey_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new System.Drawing.Point(14, 27);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 30;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(530, 504);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // SelectionKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SelectionKey";
            this.Size = new System.Drawing.Size(738, 102);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
