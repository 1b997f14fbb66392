/*
 * Edits a function key's code and ID for one grid row. On each Layout event, the combo is filled
 * from Funccodes and digits 4 to 9 of the row's column 5 value are loaded into the controls.
 * Hiding the group box writes both numbers back to column 5 and the chosen key's name to column
 * 17. Combo index 0 is a localized extra entry, so index i + 1 stands for entry i of ContentValues
 * and ContentString. AddOnValue and RowIndex are static and shared by every instance.
 */
using System;
using System.Windows.Forms;
using JalleTec.Defines;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public class FuncKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        private int GetFunctionKeyCode;
        private int GetFunctionKeyID;
        /// <summary>
        /// Parallel to ContentString: entry i is the code shown beside name i.
        /// </summary>
        private int[] ContentValues;
        private System.Collections.Generic.List<string> ContentString;

        private System.ComponentModel.IContainer components;
        public GroupBox addPGMGroupBox;
        private Label FunctionKeyID;
        private GroupBox groupBox4;
        private TextBox FunctionKeyIDTextBox;
        private ComboBox FunctionKeyCodeList;
        private Label FunctionKeyCode;

        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        public FuncKey()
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
        /// The combo selection comes from column 17's text rather than from the digits read into
        /// GetFunctionKeyCode. IndexOf gives -1 when that text is absent, which becomes index 0.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            GetFunctionKeyCode = KeyPGM.GetDigitData(KeyPrice, 3);
            GetFunctionKeyID = KeyPGM.GetDigitData(KeyPrice + 3, 3);

            FunctionKeyIDTextBox.Text = GetFunctionKeyID.ToString();

            var PGM17 = (string)AddOnValue[PGMLink, RowIndex].Value;
            
            FunctionKeyCodeList.SelectedIndex = ContentString.IndexOf(PGM17) + 1;

            if (FunctionKeyCodeList.SelectedIndex < 0)
            {
                FunctionKeyCodeList.SelectedIndex = 0;
            }


        }

        /// <summary>
        /// Selection 0 stores code 0 and an empty link. Selection 3 stores ContentValues[2] in
        /// digits 4 to 6 and ContentString[2] in column 17. The ID in digits 7 to 9 is the value
        /// last normalized from the text box.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            GetFunctionKeyCode = FunctionKeyCodeList.SelectedIndex > 0 ? ContentValues[FunctionKeyCodeList.SelectedIndex - 1] : 0;
            KeyPGM.SetDigitData(KeyPrice, 3, GetFunctionKeyCode);
            KeyPGM.SetDigitData(KeyPrice + 3, 3, GetFunctionKeyID);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
            AddOnValue[PGMLink, RowIndex].Value = FunctionKeyCodeList.SelectedIndex > 0 ? ContentString[FunctionKeyCodeList.SelectedIndex - 1] : string.Empty;

        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            FunctionKeyCode.Text = LangHandler.GetFieldString(882);
            FunctionKeyID.Text = LangHandler.GetFieldString(671);
            
            var Func = new Funccodes();
            ContentString = Func.GetFunktionKeys();
            ContentValues = Funccodes.AllFuncKeys;

            FunctionKeyCodeList.Items.Clear();
            FunctionKeyCodeList.Items.Add(LangHandler.GetFieldString(240));

            // ContentString needs at least as many entries as ContentValues. Code 7 is padded to
            // width 3, giving "#  7 - " followed by its name.
            for (int i = 0; i < ContentValues.Length; i++)
            {
                var text = "#" + string.Format("{0,3}", ContentValues[i].ToString()) + " - " + ContentString[i];
                FunctionKeyCodeList.Items.Add(text);
            }

        }

        private void MaxLabelTextBox_Enter(object sender, EventArgs e)
        {
            MaxLabelTextBox_MouseLeave(sender, e);
        }

        /// <summary>
        /// Runs on Enter, Leave and MouseLeave. It parses the box text through EBCD, keeps the
        /// three digits read from position 1, and writes them back so the box shows exactly what
        /// GetPGMValue will store.
        /// </summary>
        private void MaxLabelTextBox_MouseLeave(object sender, EventArgs e)
        {
            byte[] Datai = System.Text.Encoding.ASCII.GetBytes(FunctionKeyIDTextBox.Text);
            EBCD ii = new EBCD();
            ii.fromFormatedString(Datai);
            GetFunctionKeyID = ii.GetDigitData(1, 3);
            FunctionKeyIDTextBox.Text = GetFunctionKeyID.ToString();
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
            this.FunctionKeyCodeList = new System.Windows.Forms.ComboBox();
            this.FunctionKeyCode = new System.Windows.Forms.Label();
            this.FunctionKeyIDTextBox = new System.Windows.Forms.TextBox();
            this.FunctionKeyID = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.FunctionKeyCodeList);
            this.addPGMGroupBox.Controls.Add(this.FunctionKeyCode);
            this.addPGMGroupBox.Controls.Add(this.FunctionKeyIDTextBox);
            this.addPGMGroupBox.Controls.Add(this.FunctionKeyID);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 102);
            this.addPGMGroupBox.TabIndex = 7;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // FunctionKeyCodeList
            // 
            this.FunctionKeyCodeList.FormattingEnabled = true;
            this.FunctionKeyCodeList.Location = new System.Drawing.Point(156, 26);
            this.FunctionKeyCodeList.Margin = new System.Windows.Forms.Padding(2);
            this.FunctionKeyCodeList.Name = "FunctionKeyCodeList";
            this.FunctionKeyCodeList.Size = new System.Drawing.Size(174, 21);
            this.FunctionKeyCodeList.TabIndex = 44;
            // 
            // FunctionKeyCode
            // 
            this.FunctionKeyCode.AutoSize = true;
            this.FunctionKeyCode.Location = new System.Drawing.Point(4, 29);
            this.FunctionKeyCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FunctionKeyCode.Name = "FunctionKeyCode";
            this.FunctionKeyCode.Size = new System.Drawing.Size(69, 13);
            this.FunctionKeyCode.TabIndex = 43;
            this.FunctionKeyCode.Text = "Function Key";
            // 
            // FunctionKeyIDTextBox
            // 
            this.FunctionKeyIDTextBox.Location = new System.Drawing.Point(156, 57);
            this.FunctionKeyIDTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.FunctionKeyIDTextBox.Name = "FunctionKeyIDTextBox";
            this.FunctionKeyIDTextBox.Size = new System.Drawing.Size(76, 20);
            this.FunctionKeyIDTextBox.TabIndex = 38;
            this.FunctionKeyIDTextBox.Enter += new System.EventHandler(this.MaxLabelTextBox_Enter);
            this.FunctionKeyIDTextBox.MouseLeave += new System.EventHandler(this.MaxLabelTextBox_MouseLeave);
            this.FunctionKeyIDTextBox.Leave += new System.EventHandler(this.MaxLabelTextBox_MouseLeave);
            // 
            // FunctionKeyID
            // 
            this.FunctionKeyID.AutoSize = true;
            this.FunctionKeyID.BackColor = System.Drawing.SystemColors.Control;
            this.FunctionKeyID.Location = new System.Drawing.Point(4, 60);
            this.FunctionKeyID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FunctionKeyID.Name = "FunctionKeyID";
            this.FunctionKeyID.Size = new System.Drawing.Size(116, 13);
            this.FunctionKeyID.TabIndex = 35;
            this.FunctionKeyID.Text = "Function ID                  ";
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
            // FuncKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FuncKey";
            this.Size = new System.Drawing.Size(738, 141);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
