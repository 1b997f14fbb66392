/*
 * Fills one shared record of company, shop, till and TSE details by parsing temp\TSESignInfo under
 * the working directory. The record lives in the static TSEInfo field, so every caller and every
 * other reader of TSEInfo sees the same object. Each parse resets it through Clear first. Two line
 * kinds feed it: a "-<#I" line holds till and TSE fields, and a "-u" line holds company and shop
 * fields. In both, a field's position after splitting on ';' selects the target property, and
 * properties no position reaches keep their Clear defaults.
 */
using System;
using System.IO;

namespace JalleTec.Tools
{
    /// <summary>
    /// Has no instance state of its own; GetECRandTSEInfo only writes the static TSEInfo, which all
    /// instances share.
    /// </summary>
    internal class TSEInfoCreator
    {
        /// <summary>
        /// General TSE Info class
        /// </summary>
        public static TSEInformation TSEInfo = new TSEInformation();
        /// <summary>
        /// Property bag for one register. String fields are free text as parsed or entered, and the
        /// three int fields hold codes whose defaults are set in Clear.
        /// </summary>
        public class TSEInformation
        {
            /// <summary>
            /// Firmenname
            /// </summary>
            public string CompanyName { get; set; }
            /// <summary>
            /// Steuernummer
            /// </summary>
            public string CompanyTaxNo { get; set; }
            /// <summary>
            /// US-IdNr
            /// </summary>
            public string CompanyUSTID { get; set; }
            /// <summary>
            /// Straße
            /// </summary>
            public string CompanyStreet { get; set; }
            /// <summary>
            /// Hausnummer
            /// </summary>
            public string CompanyNumber { get; set; }
            /// <summary>
            /// Anschriftenzusatz
            /// </summary>
            public string CompanyInfo { get; set; }
            /// <summary>
            /// Postleitzahl
            /// </summary>
            public string CompanyCityCode { get; set; }
            /// <summary>
            /// Ort
            /// </summary>
            public string CompanyCity { get; set; }
            /// <summary>
            /// Rechtsform
            /// </summary>
            public int CompanyKindOf { get; set; }
            /// <summary>
            /// Bezeichnung der Betriebsstätte
            /// Bsp.: Filiale 01
            /// </summary>
            public string ShopName { get; set; }
            /// <summary>
            /// Optional Anschriftenzusatz der Betriebsstätte
            /// </summary>
            public string ShopInfo { get; set; }
            /// <summary>
            /// Straße
            /// </summary>
            public string ShopStreet { get; set; }
            /// <summary>
            /// Hausnummer
            /// </summary>
            public string ShopNumber { get; set; }
            /// <summary>
            /// Postleitzahl
            /// </summary>
            public string ShopCityCode { get; set; }
            /// <summary>
            /// Ort
            /// </summary>
            public string ShopCity { get; set; }
            /// <summary>
            /// Freies Feld für evtl. Bemerkungen zur Betriebsstätte
            /// z.B. Hinweis auf Verkaufsanlässe.
            /// </summary>
            public string ShopRemark { get; set; }
            /// <summary>
            /// Tag der Außerbetriebnahme der Betriebsstätte
            /// </summary>
            public string ShopEnd { get; set; }
            /// <summary>
            /// BSI-Zertifizierungs-ID der TSE
            /// </summary>
            public string TSECertificatinID { get; set; }
            /// <summary>
            /// Seriennummer der TSE
            /// </summary>
            public string TSESerialNo { get; set; }
            /// <summary>
            /// Bauform der TSE
            /// </summary>
            public int TSEDesign { get; set; }
            /// <summary>
            /// Tag der Inbetriebnahme der TSE
            /// </summary>
            public string TSEStart { get; set; }
            /// <summary>
            /// Tag der Außerbetriebnahme der TSE
            /// </summary>
            public string TSEEnd { get; set; }
            /// <summary>
            /// NAme der Kasse
            /// </summary>
            public string ECRName { get; set; }
            /// <summary>
            /// Software der elektr. Aufzeichnungseinheit
            /// </summary>
            public string ECRSoftWare { get; set; }
            /// <summary>
            /// Software Version der elektr. Aufzeichnungseinheit
            /// </summary>
            public string ECRSoftVersion { get; set; }
            /// <summary>
            /// Seriennummer der elektr. Aufzeichnungseinheit
            /// </summary>
            public string ECRSerialNo { get; set; }
            /// <summary>
            /// Hersteller der elektr. Aufzeichnungseinheit
            /// </summary>
            public string ECRManufactur { get; set; }
            /// <summary>
            /// Modell der elektr. Aufzeichnungseinheit
            /// </summary>
            public string ECRModel { get; set; }
            /// <summary>
            /// Tag der Inbetriebnahme der elektr. Aufzeichnungseinheit
            /// </summary>
            public string ECRStart { get; set; }
            /// <summary>
            /// Tag der Außerbetriebnahme der elektr. Aufzeichnungseinheit
            /// </summary>
            public string ECREnd { get; set; }
            /// <summary>
            /// Art des elektr. Aufzeichnungssystems
            /// </summary>
            public int ECRKindOf { get; set; }
            /// <summary>
            /// Freies Feld für evtl. Bemerkungen
            /// </summary>
            public string ECRRemark { get; set; }
            /// <summary>
            /// Anschaffungsdatum der elektr. Aufzeichnungseinheit
            /// </summary>
            public string ECRBought { get; set; }
            /// <summary>
            /// Resets every property so that fields missing from the parsed file do not keep data
            /// from an earlier read. Strings become empty, CompanyKindOf becomes 0, and TSEDesign
            /// and ECRKindOf become 2.
            /// </summary>
            public void Clear()
            {
#pragma warning disable IDE0017 // Objektinitialisierung vereinfachen

                CompanyName = string.Empty;
                CompanyTaxNo = string.Empty;
                CompanyUSTID = string.Empty;
                CompanyStreet = string.Empty;
                CompanyNumber = string.Empty;
                CompanyInfo = string.Empty;
                CompanyCityCode = string.Empty;
                CompanyCity = string.Empty;
                CompanyKindOf = 0;
                ShopName = string.Empty;
                ShopInfo = string.Empty;
                ShopStreet = string.Empty;
                ShopNumber = string.Empty;
                ShopCityCode = string.Empty;
                ShopCity = string.Empty;
                ShopRemark = string.Empty;
                ShopEnd = string.Empty;
                TSECertificatinID = string.Empty;
                TSESerialNo = string.Empty;
                TSEDesign = 2;
                TSEStart = string.Empty;
                TSEEnd = string.Empty;
                ECRName = string.Empty;
                ECRSoftWare = string.Empty;
                ECRSoftVersion = string.Empty;
                ECRSerialNo = string.Empty;
                ECRManufactur = string.Empty;
                ECRModel = string.Empty;
                ECRStart = string.Empty;
                ECREnd = string.Empty;
                ECRKindOf = 2;
                ECRRemark = string.Empty;
                ECRBought = string.Empty;

#pragma warning restore IDE0017 // Objektinitialisierung vereinfachen
            }
        }

        /// <summary>
        /// Reads temp\TSESignInfo under the working directory into TSEInfo and returns it. The
        /// previous content is always cleared first, so a missing file yields the cleared defaults.
        /// Only lines starting with "-&lt;#I" or "-u" are read, up to a line starting with
        /// "-&lt;#end".
        /// </summary>
        public TSEInformation GetECRandTSEInfo()
        {
            // Clearing first also matters because the street and city cases below append with +=,
            // which would otherwise extend the values from a previous call.
            TSEInfo.Clear();
            string path = Directory.GetCurrentDirectory() + "\\temp\\TSESignInfo";
            if (File.Exists(path))
            {
                // Lines are handled in file order, so a later matching line overwrites fields set
                // by an earlier one. The appended street and city parts are the exception: they
                // accumulate across lines.
                foreach (string Line in File.ReadAllLines(path))
                {
                    /// KKassen Informationen
                    if (Line.StartsWith("-<#I"))
                    {
                        // The field index i picks the property; index 3 and any index above 9 are
                        // ignored. Each field is then split on single spaces and the cases index
                        // into those tokens. A field with too few tokens throws
                        // IndexOutOfRangeException out of this method.
                        string[] datas = Line.Split(';');
                        for (int i = 0; i < datas.Length; i++)
                        {
                            string[] data2 = datas[i].Split(' ');

                            switch (i)
                            {
                                // The model is the second token of the first field, the token
                                // after the line prefix.
                                case 0:
                                    {
                                        TSEInfo.ECRModel = data2[1].Replace(";",string.Empty).Trim();
                                        break;
                                    }

                                // The software name is a fixed string. The version is the third
                                // space-separated token of the second field.
                                case 1:
                                    {
                                        TSEInfo.ECRSoftWare = "EltaRo";
                                        TSEInfo.ECRSoftVersion = data2[2];
                                        break;
                                    }

                                case 2:
                                    {
                                        // The serial number is the second token of the third
                                        // field, with any colons removed.
                                        TSEInfo.ECRSerialNo = data2[1].Replace(":",string.Empty).Replace(";",string.Empty).Trim();
                                        break;
                                    }

                                case 4:
                                    {
                                        // Keeps at most the last 11 characters of the trimmed
                                        // second token, so "XY12345678901" becomes "12345678901".
                                        // A shorter token is kept whole because Math.Max clamps
                                        // the start index to 0.
                                        TSEInfo.CompanyTaxNo = data2[1].Trim().Substring(Math.Max(0, data2[1].Trim().Length - 11));
                                        break;
                                    }

                                case 5:
                                    {
                                        // The TSE serial number is the first token of the sixth
                                        // field with every '>' removed.
                                        TSEInfo.TSESerialNo = data2[0].Replace(">",string.Empty).Trim();
                                        break;
                                    }

                                case 6:
                                    {
                                        TSEInfo.ECRManufactur = data2[0].Replace(";", string.Empty).Trim();
                                        break;
                                    }

                                case 7:
                                    {
                                        TSEInfo.ECRName = data2[0].Replace(">", string.Empty).Trim();
                                        break;
                                    }

                                case 8:
                                    {
                                        // A first token starting with "ecdsa" is not taken as the
                                        // end date. Here continue moves the for loop to the next
                                        // field, so TSEEnd keeps its earlier value.
                                        if (data2[0].Trim().StartsWith("ecdsa"))
                                        {

                                            continue;
                                        }
                                        TSEInfo.TSEEnd = data2[0].Trim();
                                        break;
                                    }

                                case 9:
                                    {
                                        // Only a tenth field not starting with "ecdsa" is used. It
                                        // is split on '-', and its fourth part, without '>',
                                        // becomes the certification ID. With three or fewer parts
                                        // the ID is left as it was.
                                        if (!data2[0].Trim().StartsWith("ecdsa"))
                                        {
                                            string[] DataSplit2 = data2[0].Split('-');
                                            if(DataSplit2.Length > 3)
                                            {
                                                TSEInfo.TSECertificatinID = DataSplit2[3].Replace(">",string.Empty).Trim();
                                            }

                                            // TryParse yields 0 for an empty or non-numeric ID,
                                            // which matches no case. A listed number gets the
                                            // suffix of its case: "a-b-c-412>" gives "412", then
                                            // "412-2020". Any other number stays unchanged.
                                            int tSE_InfoID;
                                            int.TryParse(TSEInfo.TSECertificatinID, out tSE_InfoID);
                                            switch (tSE_InfoID)
                                            {
                                                case 362:
                                                    {
                                                        TSEInfo.TSECertificatinID += "-2019";
                                                        break;
                                                    }

                                                case 412:
                                                    {
                                                        TSEInfo.TSECertificatinID += "-2020";
                                                        break;
                                                    }

                                                case 477:
                                                    {
                                                        TSEInfo.TSECertificatinID += "-2021";
                                                        break;
                                                    }

                                                case 563:
                                                    {
                                                        TSEInfo.TSECertificatinID += "-2023";
                                                        break;
                                                    }

                                                case 591:
                                                    {
                                                        TSEInfo.TSECertificatinID += "-2024";
                                                        break;
                                                    }
                                            }
                                        }

                                        break;
                                    }
                            }
                        }
                    }

                    /// Firmeninformationen
                    if (Line.StartsWith("-u"))
                    {
                        // Company and shop data come from fixed positions; positions 0, 4 and 5
                        // are not read.
                        string[] datas = Line.Split(';');
                        // The bound Length - 1 never reads the last field, for example the empty
                        // one after a trailing ';'.
                        for (int i = 0; i < datas.Length - 1; i++)
                        {
                            // The address cases work on this trimmed, space-split token list. The
                            // name-like cases use the whole trimmed field, so internal spaces
                            // survive.
                            string[] data2 = datas[i].Trim().Split(' ');

                            switch (i)
                            {
                                case 1:
                                    {
                                        TSEInfo.CompanyName = datas[i].Trim();
                                        break;
                                    }

                                case 2:
                                    {
                                        // With three or more tokens, the last token is the house
                                        // number and the rest form the street: "Lange Strasse 12"
                                        // gives street "Lange Strasse" and number "12". With fewer
                                        // tokens, the first is the street and a second token, if
                                        // present, is the number.
                                        if (data2.Length > 2)
                                        {
                                            for (int j = 0; j < data2.Length - 1; j++)
                                            {
                                                TSEInfo.CompanyStreet += data2[j].Trim() + " ";
                                            }

                                            TSEInfo.CompanyStreet = TSEInfo.CompanyStreet.Trim();
                                            TSEInfo.CompanyNumber = data2[data2.Length - 1].Trim();
                                        }
                                        else
                                        {
                                            TSEInfo.CompanyStreet = data2[0].Trim();
                                            if (data2.Length > 1)
                                            {
                                                TSEInfo.CompanyNumber = data2[1].Trim();
                                            }
                                        }
                                        break;
                                    }

                                case 3:
                                    {                                        
                                        // The postcode is the first token and the remaining tokens
                                        // form the city: "12345 Some Town" gives postcode "12345"
                                        // and city "Some Town". With a single token only the
                                        // postcode is set.
                                        if (data2.Length > 2)
                                        {
                                            for (int j = 1; j < data2.Length; j++)
                                            {
                                                TSEInfo.CompanyCity += data2[j].Trim() + " ";
                                            }

                                            TSEInfo.CompanyCity = TSEInfo.CompanyCity.Replace(";",string.Empty).Trim();
                                            TSEInfo.CompanyCityCode = data2[0].Trim();
                                        }
                                        else
                                        {
                                            TSEInfo.CompanyCityCode = data2[0].Trim();
                                            if (data2.Length > 1)
                                            {
                                                TSEInfo.CompanyCity = data2[1].Replace(";", string.Empty).Trim();
                                            }
                                        }
                                        break;
                                    }

                                // CompanyUSTID and ShopName take the whole trimmed fields 6 and 7.
                                case 6:
                                    {
                                        TSEInfo.CompanyUSTID = datas[i].Trim();
                                        break;
                                    }

                                case 7:
                                    {
                                        TSEInfo.ShopName = datas[i].Trim();
                                        break;
                                    }

                                // Shop street and number use the same split as the company street
                                // in case 2.
                                case 8:
                                    {
                                        if (data2.Length > 2)
                                        {
                                            for (int j = 0; j < data2.Length - 1; j++)
                                            {
                                                TSEInfo.ShopStreet += data2[j].Trim() + " ";
                                            }

                                            TSEInfo.ShopStreet = TSEInfo.ShopStreet.Trim();
                                            TSEInfo.ShopNumber = data2[data2.Length - 1].Trim();
                                        }
                                        else
                                        {
                                            TSEInfo.ShopStreet = data2[0].Trim();
                                            if (data2.Length > 1)
                                            {
                                                TSEInfo.ShopNumber = data2[1].Trim();
                                            }
                                        }
                                        break;
                                    }

                                // Shop postcode and city use the same split as the company city in
                                // case 3.
                                case 9:
                                    {
                                        if (data2.Length > 2)
                                        {
                                            for (int j = 1; j < data2.Length; j++)
                                            {
                                                TSEInfo.ShopCity += data2[j].Trim() + " ";
                                            }

                                            TSEInfo.ShopCity = TSEInfo.ShopCity.Replace(";",string.Empty).Trim();
                                            TSEInfo.ShopCityCode = data2[0].Trim();
                                        }
                                        else
                                        {
                                            TSEInfo.ShopCityCode = data2[0].Trim();

                                            if (data2.Length > 1)
                                            {
                                                TSEInfo.ShopCity = data2[1].Replace(";", string.Empty).Trim();
                                            }
                                        }
                                        break;
                                    }
                            }

                        }
                    }
                    // The end marker is checked after both prefixes, so it stops reading and lines
                    // after it are ignored.
                    if (Line.StartsWith("-<#end"))
                    {
                        break;
                    }
                }
            }

            // Returns the shared instance itself, so later changes by the caller also change
            // TSEInfo.
            return TSEInfo;
        }
    }
}
