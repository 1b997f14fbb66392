using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalleTec.Defines;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views
{
    /// <summary>
    /// Offers a list for one cell of a table editor and hands the chosen entry back. Input and
    /// result go through the static members, so the caller sets SpecOperation, Value and the list
    /// after the constructor and before ShowDialog, and reads Value and SelectPos after OK.
    /// </summary>
    public partial class SelectionBox : Form
    {
        /// <summary>
        /// Named values of SpecOperation.
        /// </summary>
        public static class SelectionBoxSpecial
        {
            public const int None = 0;
            public const int FloorPlanKeys = 8;
        }

        /// <summary>
        /// Where the list comes from:
        /// 0 and 1: field Pos of table FileNo, blanks and repeats left out (1: names the records
        ///          share, such as the order group of the items);
        /// 2: the printers of field Pos of table FileNo, after a first entry (text 240) that stands
        ///    for no printer and returns "";
        /// 3: field Pos of the bottle return items of table FileNo;
        /// 4: ContentValues as given;
        /// 5: the texts of SelDict, and SelectPos returns the key of the chosen one;
        /// 6: like 0, without the entry named like the dialog title (the list being edited);
        /// 7: like 0;
        /// FloorPlanKeys: ContentValues, with the entry of key code Value chosen at the start; OK
        ///                needs a chosen entry.
        /// </summary>
        public static int SpecOperation { get; set; }

        /// <summary>
        /// The current value goes in and picks its entry, compared without padding, or by the
        /// number in front of " - ". On OK it holds the chosen entry, or "" when none was chosen.
        /// </summary>
        public static string Value { get; set; } = "";

        public static List<string> ContentValues { get; set; } = new List<string>();

        public static Dictionary<int, string> SelDict { get; set; } = new Dictionary<int, string>();

        /// <summary>
        /// On OK: the index of the chosen entry, -1 when none was chosen. In mode 5 the key of the
        /// chosen SelDict entry, 0 when none was chosen.
        /// </summary>
        public static int SelectPos { get; set; }

        private readonly int FileNo;
        private readonly int Pos;
        private List<string> Entries = new List<string>();
        private List<int> Keys = new List<int>();

        public SelectionBox(int fileNo, int pos)
        {
            FileNo = fileNo;
            Pos = pos;
            InitializeComponent();
        }

        /// <summary>
        /// The list is built here, not in the constructor, because the caller sets the static
        /// members only after creating the dialog.
        /// </summary>
        private void SelectionBox_Load(object sender, EventArgs e)
        {
            string current = (Value ?? "").Trim();
            switch (SpecOperation)
            {
                case 2:
                    Entries.Add(LangHandler.GetFieldString(240));
                    Entries.AddRange(TableEntries());
                    break;
                case 3:
                    Entries = FileHandler.GetBootleLinkDescriptor(FileNo, Pos, (int)TillModel.itemType.BOTTLE)
                        .Select(s => s.Trim()).Where(s => s.Length > 0).Distinct().ToList();
                    break;
                case 4:
                case SelectionBoxSpecial.FloorPlanKeys:
                    Entries = new List<string>(ContentValues);
                    break;
                case 5:
                    Keys = SelDict.Keys.ToList();
                    Entries = SelDict.Values.ToList();
                    break;
                case 6:
                    Entries = TableEntries().Where(s => s != Text.Trim()).ToList();
                    break;
                default:
                    Entries = TableEntries();
                    break;
            }
            SelectList.Items.AddRange(Entries.ToArray());

            int start;
            if (SpecOperation == SelectionBoxSpecial.FloorPlanKeys)
            {
                // The cell holds the key code. The caller reads SelectPos as a position of
                // Funccodes.PossibleFloorPlanKeys, so OK waits for a key to be chosen.
                int code;
                start = int.TryParse(current, out code) ? Array.IndexOf(Funccodes.PossibleFloorPlanKeys, code) : -1;
                OKButton.Enabled = start >= 0;
                SelectList.SelectedIndexChanged += (s, a) => OKButton.Enabled = SelectList.SelectedIndex >= 0;
            }
            else if (SpecOperation == 2 && current.Length == 0)
                start = 0;
            else
            {
                start = Entries.FindIndex(s => s.Trim() == current);
                if (start < 0 && current.Length > 0)
                    start = Entries.FindIndex(s => s.Contains(" -") && s.Substring(0, s.IndexOf(" -")).Trim() == current);
            }
            if (start >= 0 && start < Entries.Count)
                SelectList.SelectedIndex = start;
        }

        private List<string> TableEntries()
        {
            return FileHandler.GetDescriptorZeroSkip(FileNo, Pos).Distinct().ToList();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            int index = SelectList.SelectedIndex;
            if (index < 0 && SpecOperation == SelectionBoxSpecial.FloorPlanKeys)
                return;
            if (SpecOperation == 5)
                SelectPos = index < 0 ? 0 : Keys[index];
            else
                SelectPos = index;
            // The no-printer entry of mode 2 returns an empty value.
            Value = (index < 0 || (SpecOperation == 2 && index == 0)) ? "" : Entries[index];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SelectList_DoubleClick(object sender, EventArgs e)
        {
            if (SelectList.SelectedIndex >= 0)
                OKButton_Click(sender, e);
        }
    }
}
