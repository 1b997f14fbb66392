/*
 * Edits one free-function report entry in a dialog: the caller sets the four public properties,
 * shows the form, and reads them back after OK. The constructor fills both combo boxes from
 * dictionaries, Load selects the entries that match the incoming properties, and OK copies the
 * controls back into the properties. The isAfterInit flag keeps selection handlers quiet during
 * setup and while one handler changes the other combo box.
 */
using JalleTec.Defines;
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.ReportViews
{
    public partial class ReportFreeView : Form
    {
        /// <summary>
        /// Getter and Setter of FreeRecordName value
        /// </summary>
        public string FreeRecordName { get; set; }
        /// <summary>
        /// Getter and Setter of FreeFuncKeyNo value
        /// </summary>
        public int FreeFuncKeyNo { get; set; }
        /// <summary>
        /// Getter and Setter of FreeFuncKeyID value
        /// </summary>
        public string FreeFuncKeyID { get; set; }
        /// <summary>
        /// Getter and Setter of FreeFuncKeyDTL value
        /// </summary>
        public int FreeFuncKeyDTL { get; set; }

        /// <summary>
        /// False until Load has finished, so the selections made by SetPGMValue do not overwrite
        /// the incoming name and ID.
        /// </summary>
        bool isAfterInit;
        Dictionary<int, string> FreeFunclist = new Dictionary<int, string>();
        Dictionary<int, string> FreeDtllist = new Dictionary<int, string>();

        /// <summary>
        /// Constructor of ReportFreeView
        /// </summary>
        public ReportFreeView()
        {
            // The lists must be bound here, before Load, because SetPGMValue selects by index into
            // them.
            InitializeComponent();
            SetTextLanguage();
        }

        /// <summary>
        /// Handler of loading app
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportFreeView_Load(object sender, EventArgs e)
        {
            SetPGMValue();
            isAfterInit = true;
        }

        /// <summary>
        /// Set initially app value
        /// </summary>
        private void SetPGMValue()
        {
            nameTextBox.Text = FreeRecordName;
            FuncIDTextBox.Text = FreeFuncKeyID;

            // The combo box is bound to the dictionary, so its item index is the entry's position
            // in enumeration order, not its key. This loop finds that position. An unknown key
            // leaves the current selection unchanged.
            if (this.FreeDtllist.ContainsKey(FreeFuncKeyDTL))
            {
                for (int i = 0; i < this.FreeDtllist.Count; i++)
                {
                    if (this.FreeDtllist.ElementAt(i).Key == FreeFuncKeyDTL)
                    {
                        DetailTypeComboBox.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (this.FreeFunclist.ContainsKey(FreeFuncKeyNo))
            {
                for (int i = 0; i < this.FreeFunclist.Count; i++)
                {
                    if (this.FreeFunclist.ElementAt(i).Key == FreeFuncKeyNo)
                    {
                        FuncKeySelection.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Get each selected value
        /// </summary>
        private void GetPGMValue()
        {
            this.FreeRecordName = nameTextBox.Text;
            this.FreeFuncKeyID = FuncIDTextBox.Text;
            // Each bound item is a key/value pair. Its Key property is read by reflection and
            // unboxed to int, giving the stored number rather than the display text.
            this.FreeFuncKeyNo = (int)(FuncKeySelection.SelectedItem).GetType().GetProperty("Key").GetValue(FuncKeySelection.SelectedItem, null);
            this.FreeFuncKeyDTL = (int)(DetailTypeComboBox.SelectedItem).GetType().GetProperty("Key").GetValue(DetailTypeComboBox.SelectedItem, null);
        }

        /// <summary>
        /// Set selected language to app
        /// </summary>
        private void SetTextLanguage()
        {
            this.Text = LangHandler.GetFieldString(1297); // "Free Function"
            descriptionLabel.Text = LangHandler.GetFieldString(1294);  // "Description:"
            FuncIDLabel.Text = LangHandler.GetFieldString(1289);  // "Func ID"
            FreeFuncKeyLabel.Text = LangHandler.GetFieldString(1290); // "Function Key"
            DetailTypeLabel.Text = LangHandler.GetFieldString(1291); //"Detail Type:"

            Funccodes FuncsClass = new Funccodes();
            List<string> funcList = FuncsClass.GetFunktionKeys();
            int i = 0;

            // Key 0 is the empty choice and always comes first. The handlers below select it by
            // setting index 0.
            this.FreeFunclist.Add(0, "#000 -----");
            foreach (var item in funcList)
            {
                // Each label is "#" plus the key padded to three digits, then a space and the
                // name. For example, key 7 becomes "#007 Name". A repeated key makes Add throw.
                FreeFunclist.Add(Funccodes.AllFuncKeys[i], ("#" + Funccodes.AllFuncKeys[i].ToString().PadLeft(3, '0') + " " + item));
                i++;
            }

            FuncKeySelection.Items.Clear();
            FuncKeySelection.DataSource = new BindingSource(FreeFunclist, null);
            FuncKeySelection.DisplayMember = "Value";
            FuncKeySelection.ValueMember = "Key";

            // This replaces the dictionary created at construction with the one that was read.
            FreeDtllist = LangHandler.ReadECRDTLFile();
            DetailTypeComboBox.Items.Clear();
            DetailTypeComboBox.DataSource = new BindingSource(FreeDtllist, null);
            DetailTypeComboBox.DisplayMember = "Value";
            DetailTypeComboBox.ValueMember = "Key";
        }

        /// <summary>
        /// Handler of click OK Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(System.Object sender, System.EventArgs e)
        {
            GetPGMValue();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handler of Change selected index
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FuncKeySelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is cleared while this handler runs. Otherwise setting the detail type to
            // index 0 would fire its handler, which would in turn reset this combo box to index 0.
            // Choosing a function key therefore clears the detail type and sets ID "0".
            if (isAfterInit == true)
            {
                isAfterInit = false;
                DetailTypeComboBox.SelectedIndex = 0;
                // Substring(5) drops the five-character "#nnn " prefix. For "#007 Name" the result
                // is "Name".
                nameTextBox.Text = (FuncKeySelection.SelectedItem).GetType().GetProperty("Value").GetValue(FuncKeySelection.SelectedItem, null).ToString().Substring(5);
                FuncIDTextBox.Text = "0";
                isAfterInit = true;
            }
        }

        /// <summary>
        /// Handler of change selected index
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isAfterInit == true)
            {
                // This mirrors the function-key handler: choosing a detail type resets the
                // function key to "#000 -----". Its label is cut by the same five characters,
                // which expects the detail values to carry the same prefix width.
                isAfterInit = false;
                FuncKeySelection.SelectedIndex = 0;
                nameTextBox.Text = (DetailTypeComboBox.SelectedItem).GetType().GetProperty("Value").GetValue(DetailTypeComboBox.SelectedItem, null).ToString().Substring(5);
                FuncIDTextBox.Text = "0";
                isAfterInit = true;
            }
        }

        private void FuncIDTextBox_MouseLeave(object sender, EventArgs e)
        {
            // The typed text goes as ASCII bytes into EBCD. The box is then rewritten from its
            // formatted output, left-padded to at least three characters by "{0,3}".
            var bytes = System.Text.Encoding.ASCII.GetBytes(FuncIDTextBox.Text);
            var bcdClass = new EBCD();
            bcdClass.fromFormatedString(bytes);
            FuncIDTextBox.Text = string.Format("{0,3}", bcdClass.toFormatedDpString(0, false));
        }

        private void FuncIDTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same reformatting as leaving the box with the mouse.
            if (e.KeyCode == Keys.Enter)
            {
                FuncIDTextBox_MouseLeave(sender, e);
            }
        }
    }
}
