/*
 * Edits one grid cell, AddOnValue[ItemPGM, RowIndex], as two check boxes and six program-file
 * combo boxes. On the first layout pass after the control appears, SetTextLanguage fills the combo
 * boxes from LangHandler.ReadECRPGMFile, and SetPGMValue decodes the cell's ASCII text into an
 * EBCD and shows it. When the group box is hidden, GetPGMValue encodes the current choices back
 * into the same cell and clears IsPGMLoaded, so the next showing reads the cell again. The static
 * AddOnValue and RowIndex must point at a valid row before the control lays out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class BatchPGMKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        /// <summary>
        /// Column index of the edited cell in AddOnValue, used for both reading and writing.
        /// </summary>
        private const int ItemPGM = 5;

        /// <summary>
        /// Six program numbers, each held in a three-digit EBCD field, so each ranges from 0 to
        /// 999.
        /// </summary>
        private int PGMNo1 = 0;
        private int PGMNo2 = 0;
        private int PGMNo3 = 0;
        private int PGMNo4 = 0;
        private int PGMNo5 = 0;
        private int PGMNo6 = 0;
        private bool IsProgramReceive = false;
        private bool IsOnlyUpdate = false;
        /// <summary>
        /// Guard that makes the layout handler load the cell only once per showing; VisibleChanged
        /// resets it when the box is hidden.
        /// </summary>
        private bool IsPGMLoaded = false;

        private const int PGM_NONE = 0;
        private const int PGM_INIT = 1;
        private const int PGM_FUNCKEY = 2;
        private const int PGM_ITEM = 4;
        private const int PGM_DEPARTMENT = 5;
        private const int PGM_GROUP = 6;
        private const int PGM_CLERK = 7;
        private const int PGM_LOCATIONS = 9;
        private const int PGM_FINANCIAL = 11;
        private const int PGM_CLERK_REPORT = 17;
        private const int PGM_SHOP_REPORT = 18;
        private const int PGM_GPGM = 22;
        private const int PGM_SPEC_CHAR = 23;
        private const int PGM_PRINTER = 24;
        private const int PGM_COMPANYMSG = 31;
        private const int PGM_RCTMSG = 32;
        private const int PGM_TEXTRECALL = 33;
        private const int PGM_MNYDECLARATION = 34;
        private const int PGM_CUSTOMER = 37;
        private const int PGM_TAXTABLE = 40;
        private const int PGM_CUSTGROUP = 42;
        private const int PGM_SETMENU = 50;
        private const int PGM_PULLDOWN = 51;
        private const int PGM_CONDIMENT = 52;
        private const int PGM_PREPARATION = 53;
        private const int PGM_PROVISION = 60;
        private const int PGM_CURRENCY = 61;
        private const int PGM_SCHEDULER = 62;
        private const int PGM_NONEPLU = 77;
        private const int PGM_MULTIEAN = 78;
        private const int PGM_KEYLOGO = 80;
        private const int PGM_PRINTLOGO = 81;
        private const int PGM_FLOORPLAN = 85;
        private const int PGM_MAIL_ADRESS = 88;
        private const int PGM_LOGIN_DATEN = 89;
        private const int PGM_CONNECTION = 98;
        private const int PGM_SERIEL = 99;
        private const int PGM_VOIDREASON = 822;
        private const int PGM_ORDERCHAR = 867;

        private const int PGM_ITEM_By_Dept = 104;
        private const int PGM_ITEM_PRICE = 204;
        private const int PGM_ITEM_SHORT = 304;
        private const int PGM_ITEM_RANGE = 404;
        private const int PGM_ITEM_DELETE = 504;

        /// <summary>
        /// Maps program number to display name. Its values fill every combo box, and lookups in
        /// both directions go through it, so it must be loaded before any selection is set or read.
        /// </summary>
        private Dictionary<int, string> PGMFiles = new Dictionary<int, string>();

        /// <summary>
        /// Static, so every instance of this control shares the same grid and row.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }

        public static int KeyNum { get; set; }

        public BatchPGMKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout fires repeatedly. Only the first pass after loading or hiding does any work.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (IsPGMLoaded)
            {
                return;
            }
            // Set before the work starts, so any layout pass raised while the boxes are being
            // filled returns at once.
            IsPGMLoaded = true;

            SetTextLanguage();

            EBCD PGMValue = new EBCD();
            // Reloads the file list and then rereads the stored value from the grid on the first
            // layout pass after the group box was hidden. SetTextLanguage must come first because it refills the combo boxes that
            // SetPGMValue selects in.
            PGMValue.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(PGMValue);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only on hiding. Saving here means the choices reach the grid whenever the
            // editor is dismissed.
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
                IsPGMLoaded = false;
            }
        }

        /// <summary>
        /// Decodes the EBCD into the fields and then the controls. The digit fields start at
        /// offsets 3, 6, 9, 12, 15 and 18, each three digits wide, which matches what GetPGMValue
        /// writes.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            IsProgramReceive = KeyPGM.GetBitData(1, 1);
            IsOnlyUpdate = KeyPGM.GetBitData(1, 2);
            PGMNo1 = KeyPGM.GetDigitData(3, 3);
            PGMNo2 = KeyPGM.GetDigitData(6, 3);
            PGMNo3 = KeyPGM.GetDigitData(9, 3);
            PGMNo4 = KeyPGM.GetDigitData(12, 3);
            PGMNo5 = KeyPGM.GetDigitData(15, 3);
            PGMNo6 = KeyPGM.GetDigitData(18, 3);

            ProgramReceive.Checked = IsProgramReceive;
            OnlyUpdate.Checked = IsOnlyUpdate;

            // Finds the file name for the stored number. FindString selects the first item that
            // starts with that text.
            var PGMFile = PGMFiles.Where(x => x.Key == PGMNo1).FirstOrDefault();
            FileNo1.SelectedIndex = FileNo1.FindString(PGMFile.Value);
            // If no item matches, FindString gives -1 and the selection falls back to index 0, the
            // first file in PGMFiles order. For example, a stored 999 with no entry in PGMFiles
            // shows that first file.
            if (FileNo1.SelectedIndex < 0)
            {
                FileNo1.SelectedIndex = 0;
            }

            PGMFile = PGMFiles.Where(x => x.Key == PGMNo2).FirstOrDefault();
            FileNo2.SelectedIndex = FileNo2.FindString(PGMFile.Value);
            if (FileNo2.SelectedIndex < 0)
            {
                FileNo2.SelectedIndex = 0;
            }

            PGMFile = PGMFiles.Where(x => x.Key == PGMNo3).FirstOrDefault();
            FileNo3.SelectedIndex = FileNo3.FindString(PGMFile.Value);
            if (FileNo3.SelectedIndex < 0)
            {
                FileNo3.SelectedIndex = 0;
            }

            PGMFile = PGMFiles.Where(x => x.Key == PGMNo4).FirstOrDefault();
            FileNo4.SelectedIndex = FileNo4.FindString(PGMFile.Value);
            if (FileNo4.SelectedIndex < 0)
            {
                FileNo4.SelectedIndex = 0;
            }

            PGMFile = PGMFiles.Where(x => x.Key == PGMNo5).FirstOrDefault();
            FileNo5.SelectedIndex = FileNo5.FindString(PGMFile.Value);
            if (FileNo5.SelectedIndex < 0)
            {
                FileNo5.SelectedIndex = 0;
            }

            PGMFile = PGMFiles.Where(x => x.Key == PGMNo6).FirstOrDefault();
            FileNo6.SelectedIndex = FileNo6.FindString(PGMFile.Value);
            if (FileNo6.SelectedIndex < 0)
            {
                FileNo6.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds a new EBCD from the current choices. Each combo box's displayed name is looked up
        /// back to its number, and the first entry with that name supplies the key.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD PGMValue = new EBCD();

            // The flags are written from the bool fields, which the CheckedChanged handlers keep
            // in step with the check boxes.
            PGMValue.ChangeBitData(IsProgramReceive, 8, 1);
            PGMValue.ChangeBitData(IsOnlyUpdate, 8, 2);

            var PGMFile = PGMFiles.Where(x => x.Value == FileNo1.SelectedItem.ToString()).FirstOrDefault();
            PGMValue.SetDigitData(3, 3, PGMFile.Key);
            PGMFile = PGMFiles.Where(x => x.Value == FileNo2.SelectedItem.ToString()).FirstOrDefault();
            PGMValue.SetDigitData(6, 3, PGMFile.Key);
            PGMFile = PGMFiles.Where(x => x.Value == FileNo3.SelectedItem.ToString()).FirstOrDefault();
            PGMValue.SetDigitData(9, 3, PGMFile.Key);
            PGMFile = PGMFiles.Where(x => x.Value == FileNo4.SelectedItem.ToString()).FirstOrDefault();
            PGMValue.SetDigitData(12, 3, PGMFile.Key);
            PGMFile = PGMFiles.Where(x => x.Value == FileNo5.SelectedItem.ToString()).FirstOrDefault();
            PGMValue.SetDigitData(15, 3, PGMFile.Key);
            PGMFile = PGMFiles.Where(x => x.Value == FileNo6.SelectedItem.ToString()).FirstOrDefault();
            PGMValue.SetDigitData(18, 3, PGMFile.Key);

            // Overwrites the cell with the encoded value in its 20-character text form.
            AddOnValue[ItemPGM, RowIndex].Value = PGMValue.toString(20);
        }

        /// <summary>
        /// Sets the captions from the language table, then rebuilds the file list and the items of
        /// all six combo boxes.
        /// </summary>
        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            PGMNumLabel.Text = LangHandler.GetFieldString(786);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            PGMNumLabel.Text = LangHandler.GetFieldString(902);
            ProgramReceive.Text = LangHandler.GetFieldString(904);
            OnlyUpdate.Text = LangHandler.GetFieldString(905);

            // Replaces the dictionary on every load, so names and numbers follow the current
            // program file.
            PGMFiles = LangHandler.ReadECRPGMFile();

            // The boxes are cleared first so that repeated showings do not add duplicate entries.
            FileNo1.Items.Clear();
            FileNo2.Items.Clear();
            FileNo3.Items.Clear();
            FileNo4.Items.Clear();
            FileNo5.Items.Clear();
            FileNo6.Items.Clear();
            // All six boxes get the same items in the same order, so index 0 is the same file in
            // each.
            foreach (KeyValuePair<int, string> pgm in PGMFiles)
            {
                FileNo1.Items.Add(pgm.Value.ToString());
                FileNo2.Items.Add(pgm.Value.ToString());
                FileNo3.Items.Add(pgm.Value.ToString());
                FileNo4.Items.Add(pgm.Value.ToString());
                FileNo5.Items.Add(pgm.Value.ToString());
                FileNo6.Items.Add(pgm.Value.ToString());
            }
        }

        /// <summary>
        /// Keeps IsProgramReceive current, because GetPGMValue reads the field rather than the
        /// check box.
        /// </summary>
        private void ProgramReceive_CheckedChanged(object sender, EventArgs e)
        {
            IsProgramReceive = ProgramReceive.Checked;
        }

        /// <summary>
        /// Keeps IsOnlyUpdate current for the same reason.
        /// </summary>
        private void OnlyUpdate_CheckedChanged(object sender, EventArgs e)
        {
            IsOnlyUpdate = OnlyUpdate.Checked;
        }
    }
}
