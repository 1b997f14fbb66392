using System.Windows.Forms;
using JalleTec.Language;
using Xunit;

namespace JalleTec.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsMainWindowWithLanguageTextsAndMenus()
        {
            using (var win = Editor.Start())
            {
                var menu = Editor.Field<MenuStrip>(win, "MainMenu");
                Assert.Equal(LangHandler.GetFieldString(1), menu.Items[0].Text);
                Assert.Equal("File", menu.Items[0].Text);
                Assert.EndsWith(TalraTia.MainWin.VersionNumber, win.Text);
                Assert.Equal(FormWindowState.Maximized, win.WindowState);
            }
        }

        [Fact]
        public void StartWithLanguageOneShowsGermanTextsAndTseMenu()
        {
            using (var win = Editor.Start())
            {
                // As TalraTia.exe 1 does: the language file is read, then the window's texts set.
                LangHandler.StringLang.Clear();
                try
                {
                    Assert.True(LangHandler.ReadCurrentLanguage(1));
                    Editor.Call(win, "SetTextLanguage");
                    Assert.Equal("Datei", Editor.Field<MenuStrip>(win, "MainMenu").Items[0].Text);
                    Assert.True(Editor.Field<ToolStripMenuItem>(win, "tSEMeldungToolStripMenuItem").Available);
                }
                finally
                {
                    LangHandler.StringLang.Clear();
                    LangHandler.ReadCurrentLanguage(0);
                }
            }
        }

        [Theory]
        [InlineData("8000005.KBF", 5)]
        [InlineData(@"C:\temp\8000102.KBF", 102)]
        [InlineData("8000804", 804)]
        [InlineData("SingleSend.KBF", 0)]
        public void TableFileNameGivesTableNumber(string name, int table)
        {
            Assert.Equal(table, ECRFiles.GetFileValue(name));
        }
    }
}
