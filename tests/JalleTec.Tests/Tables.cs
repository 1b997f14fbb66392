using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TalraTia;

namespace JalleTec.Tests
{
    /// <summary>
    /// Runs a table editor as a user does: File ▸ New, the menu entry, an edit through the grid's
    /// own handlers with their dialogs answered, Save.
    /// </summary>
    static class Tables
    {
        /// <summary>
        /// Answers the modal dialogs in the order they open, closes any further one, and keeps
        /// the titles of all it saw.
        /// </summary>
        public sealed class Dialogs : IDisposable
        {
            readonly Queue<Action<Form>> steps;
            readonly HashSet<Form> seen = new HashSet<Form>();
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            public readonly List<string> Titles = new List<string>();

            public Dialogs(params string[] answers) : this(answers.Select(Answer)) { }

            public Dialogs(IEnumerable<Action<Form>> answers)
            {
                steps = new Queue<Action<Form>>(answers);
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                    {
                        Titles.Add(f.Text);
                        try { if (steps.Count > 0) steps.Dequeue()(f); else f.Close(); }
                        catch (Exception ex) { Titles.Add(ex.Message); f.Close(); }
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public static void Ok(Form f) => All(f).OfType<Button>().First(b => b.Name == "OKButton" || b.Text == "OK" || b.Text == "Yes").PerformClick();

        /// <summary>
        /// "pick:Text" chooses the list entry holding Text; "Kind:Name=Text" works the control of
        /// that field: a combo box takes the entry Text, a list of options ticks its first, a box
        /// is ticked, a button pressed, any other control gets Text. Each then presses OK (or
        /// Yes), as "ok" alone does.
        /// </summary>
        public static Action<Form> Answer(string step) => f =>
        {
            string[] a = step.Split(new[] { ':', '=' }, 3);
            if (a[0] == "pick")
            {
                var list = All(f).OfType<ListBox>().First();
                list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains(a[1]));
            }
            else if (a[0] != "ok")
            {
                var c = Editor.Field<Control>(f, a[1]);
                if (c is ComboBox combo) combo.SelectedItem = a[2];
                else if (c is CheckedListBox options) options.SetItemChecked(0, true);
                else if (c is CheckBox box) box.Checked = true;
                else if (c is Button button) button.PerformClick();
                else c.Text = a[2];
            }
            Ok(f);
        };

        public static void Pump()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static DataGridView Open(MainWin win, string menu, bool isNew = true)
        {
            if (isNew)
                Editor.Call(win, "newToolStripMenuItem_Click", win, EventArgs.Empty);
            Editor.Call(win, menu, win, EventArgs.Empty);
            return Editor.Field<DataGridView>(win, "PGMGridView");
        }

        /// <summary>
        /// Opens the table anew with its file replaced: text gets the file's lines and gives the
        /// new content. Leaving the table first saves it, so the file is written last.
        /// </summary>
        public static DataGridView OpenWith(MainWin win, string menu, Func<string[], string> text)
        {
            Open(win, menu);
            string file = MainWin.TempPathName + MainWin.FileName;
            Open(win, "voidReasonToolStripMenuItem_Click", false);
            File.WriteAllText(file, text(File.ReadAllLines(file)) + Environment.NewLine);
            return Open(win, menu, false);
        }

        public static int Records(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);

        public static string[] TempFile() => File.ReadAllLines(MainWin.TempPathName + MainWin.FileName);

        /// <summary>
        /// Types text into a cell as a user does, so CellValidating and CellEndEdit run; false
        /// when the entry was refused.
        /// </summary>
        public static bool Type(DataGridView grid, int col, int row, string text)
        {
            grid.CurrentCell = grid[col, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            bool ended = grid.EndEdit();
            if (!ended) grid.CancelEdit();
            return ended;
        }

        /// <summary>
        /// "type:Text" types into the cell; anything else double-clicks it, the click making the
        /// cell current, as Save needs a current row.
        /// </summary>
        public static void Edit(MainWin win, DataGridView grid, int col, int row, string edit)
        {
            if (edit.StartsWith("type:"))
                Type(grid, col, row, edit.Substring(5));
            else
            {
                grid.CurrentCell = grid[col, row];
                Editor.Call(win, "PGMGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(col, row));
            }
        }

        public static string[] Saved(MainWin win, int row = 0)
        {
            Editor.Call(win, "SaveButton_Click", win, EventArgs.Empty);
            Pump();
            return TempFile()[row].Split(';');
        }
    }
}
