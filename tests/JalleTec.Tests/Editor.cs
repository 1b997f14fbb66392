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

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static void Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
    }
}
