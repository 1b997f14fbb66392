/*
 * Converts the shared TSEInfoCreator.TSEInfo record to and from an XML file with XmlSerializer.
 * The nested classes mirror the XML tree: property names become element names and Aufzeichnung146a
 * names the root. addTSEInfo copies TSEInfo into the tree, serializes it, and rewrites the file so
 * the serialized root sits inside an outer root carrying a namespace. createTSEInfo strips that
 * outer layer, deserializes, and copies the values back. Because both methods use the same static
 * object, whatever last filled TSEInfo is what gets written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace JalleTec.Tools
{
    public class TSEXMLCreator
    {
        /// <summary>
        /// Root of the tree: StNr, UStIdNr and WIdNr are direct child elements, and the other three
        /// properties are nested groups.
        /// </summary>
        public class Aufzeichnung146a
        {
            public string StNr { get; set; }
            public string UStIdNr { get; set; }
            public string WIdNr { get; set; }
            public allgAngaben AllgAngaben { get; set; }
            public angabenZuBetriebsstaette AngabenZuBetriebsstaette { get; set; }
            public angabenAufzeichnungssystem AngabenAufzeichnungssystem { get; set; }

        }

        /// <summary>
        /// Address fields used for both the company and the shop address, each wrapped in an
        /// adresse element.
        /// </summary>
        public class adrInl
        {
            public string Strasse { get; set; }
            public string Hausnummer { get; set; }
            public string Hausnummernzusatz { get; set; }
            public string Anschriftenzusatz { get; set; }
            public string Postleitzahl { get; set; }
            public string Ort { get; set; }
        }

        public class adresse
        {
            public adrInl AdrInl { get; set; }
        }

        public class allgAngaben
        {
            public nichtNatuerlichePerson NichtNatuerlichePerson { get; set; }
            public adresse Adresse { get; set; }
            /// <summary>
            /// Declared inside allgAngaben, so it is created as allgAngaben.nichtNatuerlichePerson.
            /// </summary>
            public class nichtNatuerlichePerson
            {
                public string Firmenname { get; set; }
                public int Rechtsform { get; set; }
            }
        }

        public class angabenZuBetriebsstaette
        {
            public string BezeichnungBetriebsstaette { get; set; }
            public string Bemerkungen { get; set; }
            public adresse Adresse { get; set; }
            public string AusserbetriebnahmeBetrieb { get; set; }
            public int AnzahlAufzeichnungssysteme { get; set; }
        }

        public class angabenAufzeichnungssystem
        {
            public int Art { get; set; }
            public string Software { get; set; }
            public string SoftwareVersion { get; set; }
            public string SeriennummerAS { get; set; }
            public string Hersteller { get; set; }
            public string Modell { get; set; }
            public string SeriennummerTSE { get; set; }
            public int ArtTSE { get; set; }
            public string InbetriebnahmeTSE { get; set; }
            public string BSIID { get; set; }
            public string AnschaffungAS { get; set; }
            public string InbetriebnahmeAS { get; set; }
            public string AusserbetriebnahmeAS { get; set; }
            public string GrundAusserbetriebnahme { get; set; }
            public string Bemerkungen { get; set; }
        }

        /// <summary>
        /// Builds the tree from TSEInfo and writes it to FileName, replacing any existing file.
        /// Properties set to null, such as WIdNr and both Hausnummernzusatz, are left out of the
        /// XML by XmlSerializer. Empty strings are written as empty elements.
        /// </summary>
        public void addTSEInfo(string FileName)
        {
            TSEInfoCreator.TSEInformation tse = TSEInfoCreator.TSEInfo;

            Aufzeichnung146a a_146 = new Aufzeichnung146a();
            a_146.StNr = tse.CompanyTaxNo;
            a_146.UStIdNr = tse.CompanyUSTID;
            a_146.WIdNr = null;
            a_146.AllgAngaben = new allgAngaben();
            a_146.AllgAngaben.NichtNatuerlichePerson = new allgAngaben.nichtNatuerlichePerson();
            a_146.AllgAngaben.NichtNatuerlichePerson.Firmenname = tse.CompanyName;
            a_146.AllgAngaben.NichtNatuerlichePerson.Rechtsform = tse.CompanyKindOf;
            a_146.AllgAngaben.Adresse = new adresse();
            a_146.AllgAngaben.Adresse.AdrInl = new adrInl();
            a_146.AllgAngaben.Adresse.AdrInl.Strasse = tse.CompanyStreet;
            a_146.AllgAngaben.Adresse.AdrInl.Hausnummer = tse.CompanyNumber;
            a_146.AllgAngaben.Adresse.AdrInl.Hausnummernzusatz = null;
            a_146.AllgAngaben.Adresse.AdrInl.Anschriftenzusatz = tse.CompanyInfo;
            a_146.AllgAngaben.Adresse.AdrInl.Postleitzahl = tse.CompanyCityCode;
            a_146.AllgAngaben.Adresse.AdrInl.Ort = tse.CompanyCity;
            a_146.AngabenZuBetriebsstaette = new angabenZuBetriebsstaette();
            a_146.AngabenZuBetriebsstaette.BezeichnungBetriebsstaette = tse.ShopName;
            a_146.AngabenZuBetriebsstaette.Bemerkungen = tse.ShopRemark;
            a_146.AngabenZuBetriebsstaette.AusserbetriebnahmeBetrieb = tse.ShopEnd;
            // The shop is always declared with exactly one recording system.
            a_146.AngabenZuBetriebsstaette.AnzahlAufzeichnungssysteme = 1;
            a_146.AngabenZuBetriebsstaette.Adresse = new adresse();
            a_146.AngabenZuBetriebsstaette.Adresse.AdrInl = new adrInl();
            a_146.AngabenZuBetriebsstaette.Adresse.AdrInl.Strasse = tse.ShopStreet;
            a_146.AngabenZuBetriebsstaette.Adresse.AdrInl.Hausnummer = tse.ShopNumber;
            a_146.AngabenZuBetriebsstaette.Adresse.AdrInl.Hausnummernzusatz = null;
            a_146.AngabenZuBetriebsstaette.Adresse.AdrInl.Anschriftenzusatz = tse.ShopInfo;
            a_146.AngabenZuBetriebsstaette.Adresse.AdrInl.Postleitzahl = tse.ShopCityCode;
            a_146.AngabenZuBetriebsstaette.Adresse.AdrInl.Ort = tse.ShopCity;
            a_146.AngabenAufzeichnungssystem = new angabenAufzeichnungssystem();
            a_146.AngabenAufzeichnungssystem.Art = tse.ECRKindOf;
            a_146.AngabenAufzeichnungssystem.Software = tse.ECRSoftWare;
            a_146.AngabenAufzeichnungssystem.SoftwareVersion = tse.ECRSoftVersion;
            a_146.AngabenAufzeichnungssystem.SeriennummerAS = tse.ECRSerialNo;
            a_146.AngabenAufzeichnungssystem.Hersteller = tse.ECRManufactur;
            a_146.AngabenAufzeichnungssystem.Modell = tse.ECRModel;
            a_146.AngabenAufzeichnungssystem.SeriennummerTSE = tse.TSESerialNo;
            a_146.AngabenAufzeichnungssystem.ArtTSE = tse.TSEDesign;
            a_146.AngabenAufzeichnungssystem.InbetriebnahmeTSE = tse.TSEStart;
            a_146.AngabenAufzeichnungssystem.BSIID = tse.TSECertificatinID;
            a_146.AngabenAufzeichnungssystem.AnschaffungAS = tse.ECRBought;
            a_146.AngabenAufzeichnungssystem.InbetriebnahmeAS = tse.ECRStart;
            a_146.AngabenAufzeichnungssystem.AusserbetriebnahmeAS = tse.ECREnd;
            a_146.AngabenAufzeichnungssystem.GrundAusserbetriebnahme = tse.ECRRemark;
            a_146.AngabenAufzeichnungssystem.Bemerkungen = null;

            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(Aufzeichnung146a));
            using (TextWriter writer = new StreamWriter(FileName))
            {
                serializer.Serialize(writer, a_146);
            }

            // The serialized file is rebuilt line by line. The first two lines are taken to be the
            // declaration and the serializer's root start tag. They are replaced by a UTF-8
            // declaration, an outer root with namespace and version attribute, and a plain inner
            // start tag.
            List<string> NewLines = new List<string>();
            NewLines.Add("<?xml version = \"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>");
            NewLines.Add("<Aufzeichnung146a xmlns = \"http://finkonsens.de/elster/elsternachricht/aufzeichnung146a/v1\" version=\"1\">");
            NewLines.Add("<Aufzeichnung146a>");
            
            int i = 1;
            foreach (string Line in File.ReadLines(FileName))
            {
                if (i > 2)
                {
                    NewLines.Add(Line);
                }

                i++;
            }

            // Closes the outer root, so the file ends with two closing tags: inner, then outer.
            NewLines.Add("</Aufzeichnung146a>");        
            File.Delete(FileName);
            // The file is written again from the collected lines; AppendAllLines creates it
            // because it was just deleted.
            File.AppendAllLines(FileName, NewLines.ToArray());
        }

        /// <summary>
        /// Reverses addTSEInfo by copying the deserialized values back into TSEInfo. File.ReadLines
        /// runs outside the try, so a missing file throws to the caller. Parse or copy failures are
        /// caught and ignored, and fields copied before the failure stay set.
        /// </summary>
        public void createTSEInfo(string FileName)
        {
            TSEInfoCreator.TSEInformation tse = TSEInfoCreator.TSEInfo;

            XmlSerializer serializer = new XmlSerializer(typeof(Aufzeichnung146a));
            Aufzeichnung146a Aufzz146;
            string newString = string.Empty;
            // i counts skipped header lines and kept closing tags: it is 2 after the first two
            // lines and 3 after the first closing tag.
            int i = 0;
            foreach (string Line in File.ReadLines(FileName))
            {
                // Drops the declaration and the outer start tag, leaving the plain inner start tag
                // first.
                if (i <= 1)
                {
                    i++;
                    continue;
                }
                else if (Line.StartsWith("</Aufzeichnung146a"))
                {
                    // The first closing tag belongs to the inner root and is kept, raising i to 3.
                    // The outer closing tag after it meets i == 3 and is dropped. This leaves one
                    // balanced Aufzeichnung146a document without the namespace.
                    if(i == 3)
                    {
                        continue;
                    }

                    i++;
                }

                // Lines are joined without separators; this only removes whitespace between tags
                // as long as no value spans lines.
                newString += Line;
            }

            try
            {
                using (TextReader reader = new StringReader(newString))
                {
                    Aufzz146 = (Aufzeichnung146a)serializer.Deserialize(reader);
                }

                // Not every field returns. TSEEnd is not in the tree, and elements absent from the
                // XML come back as null, or 0 for the int fields.
                if (Aufzz146 != null)
                {
                    tse.CompanyTaxNo = Aufzz146.StNr;
                    tse.CompanyUSTID = Aufzz146.UStIdNr;
                    tse.CompanyName = Aufzz146.AllgAngaben.NichtNatuerlichePerson.Firmenname;
                    tse.CompanyKindOf = Aufzz146.AllgAngaben.NichtNatuerlichePerson.Rechtsform;
                    tse.CompanyStreet = Aufzz146.AllgAngaben.Adresse.AdrInl.Strasse;
                    tse.CompanyNumber = Aufzz146.AllgAngaben.Adresse.AdrInl.Hausnummer;
                    tse.CompanyInfo = Aufzz146.AllgAngaben.Adresse.AdrInl.Anschriftenzusatz;
                    tse.CompanyCityCode = Aufzz146.AllgAngaben.Adresse.AdrInl.Postleitzahl;
                    tse.CompanyCity = Aufzz146.AllgAngaben.Adresse.AdrInl.Ort;
                    tse.ShopEnd = Aufzz146.AngabenZuBetriebsstaette.AusserbetriebnahmeBetrieb;
                    tse.ShopName = Aufzz146.AngabenZuBetriebsstaette.BezeichnungBetriebsstaette;
                    tse.ShopRemark = Aufzz146.AngabenZuBetriebsstaette.Bemerkungen;
                    tse.ShopStreet = Aufzz146.AngabenZuBetriebsstaette.Adresse.AdrInl.Strasse;
                    tse.ShopNumber = Aufzz146.AngabenZuBetriebsstaette.Adresse.AdrInl.Hausnummer;
                    tse.ShopInfo = Aufzz146.AngabenZuBetriebsstaette.Adresse.AdrInl.Anschriftenzusatz;
                    tse.ShopCityCode = Aufzz146.AngabenZuBetriebsstaette.Adresse.AdrInl.Postleitzahl;
                    tse.ShopCity = Aufzz146.AngabenZuBetriebsstaette.Adresse.AdrInl.Ort;
                    tse.ECRKindOf = Aufzz146.AngabenAufzeichnungssystem.Art;
                    tse.ECRSoftWare = Aufzz146.AngabenAufzeichnungssystem.Software;
                    tse.ECRSoftVersion = Aufzz146.AngabenAufzeichnungssystem.SoftwareVersion;
                    tse.ECRSerialNo = Aufzz146.AngabenAufzeichnungssystem.SeriennummerAS;
                    tse.ECRManufactur = Aufzz146.AngabenAufzeichnungssystem.Hersteller;
                    tse.ECRModel = Aufzz146.AngabenAufzeichnungssystem.Modell;
                    tse.TSESerialNo = Aufzz146.AngabenAufzeichnungssystem.SeriennummerTSE;
                    tse.TSEDesign = Aufzz146.AngabenAufzeichnungssystem.ArtTSE;
                    tse.TSEStart = Aufzz146.AngabenAufzeichnungssystem.InbetriebnahmeTSE;
                    tse.TSECertificatinID = Aufzz146.AngabenAufzeichnungssystem.BSIID;
                    tse.ECRBought = Aufzz146.AngabenAufzeichnungssystem.AnschaffungAS;
                    tse.ECREnd = Aufzz146.AngabenAufzeichnungssystem.AusserbetriebnahmeAS;
                    tse.ECRStart = Aufzz146.AngabenAufzeichnungssystem.InbetriebnahmeAS;
                    tse.ECRRemark = Aufzz146.AngabenAufzeichnungssystem.GrundAusserbetriebnahme;
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
