using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TalraTia;
using Xunit;

// MainWin, LangHandler and the temp folder are static and shared: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalleTec.Tests
{
    /// <summary>
    /// Starts the editor as TalraTia.exe does, from the folder that holds Language\ and Data\.
    /// </summary>
    static class Editor
    {
        public static MainWin Start()
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            var win = new MainWin();
            win.CreateControl();
            return win;
        }

        /// <summary>
        /// Answers the next form of type T that the code under test shows, from a timer that the
        /// dialog's own message loop runs.
        /// </summary>
        public static void Answer<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form is T dialog && form.Visible && (which == null || which(dialog)))
                    {
                        timer.Dispose();
                        answer(dialog);
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Closes the next message box (a form of Windows Forms itself) and gives its text.
        /// </summary>
        public static Func<string> AnswerMessage()
        {
            string text = null;
            Answer<Form>(box =>
            {
                text = string.Join(" ", Controls(box));
                box.Close();
            }, form => form.GetType().Assembly == typeof(Form).Assembly);
            return () => text;
        }

        static System.Collections.Generic.IEnumerable<string> Controls(Control owner)
        {
            yield return owner.Text;
            foreach (Control control in owner.Controls)
                foreach (string text in Controls(control))
                    yield return text;
        }

        /// <summary>
        /// The repository's root, where the stand-ins of stubs/ are.
        /// </summary>
        public static string Root()
        {
            var dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "PosSuite.slnx"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static void Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
    }
}
