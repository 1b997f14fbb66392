using System.IO;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Views;
using Xunit;

namespace JalleTec.Tests
{
    /// <summary>
    /// Help ▸ TSE: the till's TSE data or an XML file fill TSEAnmeldung, whose OK leads to the XML
    /// file, as the two menu handlers join them.
    /// </summary>
    public class TseTests
    {
        static void ConfirmDialog(string companyName = null) =>
            SettingsTests.InDialog(() => new TSEAnmeldung().ShowDialog(), dialog =>
            {
                if (companyName != null)
                    dialog.Controls.Find("companyNameTextBox", true)[0].Text = companyName;
                ((Button)dialog.Controls.Find("button1", true)[0]).PerformClick();
            });

        [Fact]
        public void ReceivedTseDataIsWrittenAsXml()
        {
            Directory.SetCurrentDirectory(System.AppContext.BaseDirectory);
            // temp\TSESignInfo as ZalteRex -R:0031 writes it.
            Directory.CreateDirectory("temp");
            File.WriteAllText(Path.Combine("temp", "TSESignInfo"),
                "-<#I ECR-700 ;Version 2 3.41.7 ;SN: 4711-0815 ;x ;StNr DE12345678901 ;4f7a9c2e11aa> ;Elta ;Kasse 1> ;31.12.2029 ;BSI-K-TR-0412>\r\n" +
                "-u;Muster GmbH;Am Alten Markt 5;12345 Neu Stadt;x;x;DE987654321;Filiale 01;Hauptstr. 7;54321 Dorf;\r\n-<#end\r\n");
            new TSEInfoCreator().GetECRandTSEInfo();
            ConfirmDialog();
            new TSEXMLCreator().addTSEInfo("received.XML");

            string xml = File.ReadAllText("received.XML");
            foreach (string element in new[] { "<StNr>12345678901</StNr>", "<Strasse>Am Alten Markt</Strasse>", "<Hausnummer>5</Hausnummer>",
                "<Ort>Neu Stadt</Ort>", "<Modell>ECR-700</Modell>", "<SoftwareVersion>3.41.7</SoftwareVersion>", "<BSIID>0412-2020</BSIID>" })
                Assert.Contains(element, xml);
            Assert.Equal("31.12.2029", TSEInfoCreator.TSEInfo.TSEEnd);
        }

        [Fact]
        public void EditedXmlIsWrittenAndReadBack()
        {
            var tse = TSEInfoCreator.TSEInfo;
            tse.Clear();
            tse.CompanyName = "Old Name";
            tse.ECRStart = "13.03.2024";
            new TSEXMLCreator().addTSEInfo("old.XML");

            new TSEXMLCreator().createTSEInfo("old.XML");
            ConfirmDialog("New Name");
            new TSEXMLCreator().addTSEInfo("new.XML");
            tse.Clear();
            new TSEXMLCreator().createTSEInfo("new.XML");

            Assert.Equal("New Name", tse.CompanyName);
            Assert.Equal("13.03.2024", tse.ECRStart);
        }
    }
}
