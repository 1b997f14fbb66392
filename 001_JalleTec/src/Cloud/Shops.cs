/*
 * Keeps the shop and till records fetched from the cloud service in a static list and turns raw
 * till status lines into display rows. ConvertShop fills ClientShops from the JSON that
 * ClientHttp.GetShops receives, sorted by ShopNo. GetShopStatus looks up each status line's shop
 * and till numbers in that list to attach names and a localized status text. The list is static,
 * so every Shops instance and ClientHttp see the same data, and GetShopStatus fetches it on demand
 * while it is empty.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;

namespace JalleTec.Cloud
{
    public class Shops
    {
        /// <summary>
        /// Shared cache, replaced as a whole rather than merged on each ConvertShop call.
        /// </summary>
        public static List<Shop> ClientShops = new List<Shop>();

        public class ShopStatus {
            public string ShopName { get; set; }
            public string TillName { get; set; }
            public string Date { get; set; }
            public string Status { get; set; }
        }

        /// <summary>
        /// One till record: ShopNo plus ECRNo identify a till when status lines are matched, and
        /// API_Id is sent as Till_ID by ClientHttp.GetCloudECRFiles.
        /// </summary>
        public class Shop
        {
            public int Id { get; set; }
            public int CustomerNo { get; set; }
            public int ShopNo { get; set; }
            public int ECRNo { get; set; }
            public string Company { get; set; }
            public string Firstname { get; set; }
            public string Lastname { get; set; }
            public string Street { get; set; }
            public string CountryCode { get; set; }
            public string Town { get; set; }
            public string Telephon { get; set; }
            public string EMail { get; set; }
            public string Password { get; set; }
            public string API_Id { get; set; }
            public bool Activ { get; set; }

            /// <summary>
            /// Copies from src, not from the instance it is called on; every property is a value
            /// type or string, so the copy shares no mutable state with src.
            /// </summary>
            public Shop Copy(Shop src)
            {
                var dest = new Shop
                {
                    Id = src.Id,
                    CustomerNo = src.CustomerNo,
                    ShopNo = src.ShopNo,
                    ECRNo = src.ECRNo,
                    Company = src.Company,
                    Firstname = src.Firstname,
                    Lastname = src.Lastname,
                    Street = src.Street,
                    CountryCode = src.CountryCode,
                    Town = src.Town,
                    Telephon = src.Telephon,
                    EMail = src.EMail,
                    Password = src.Password,
                    API_Id = src.API_Id,
                    Activ = src.Activ
                };
                return dest;
            }
        }

        /// <summary>
        /// Parses a JSON array of shops into a new list, sorts it ascending by ShopNo and returns
        /// the count; OrderBy is stable, so tills of the same shop keep the server's order.
        /// </summary>
        public int ConvertShop(string jsonString)
        {
            ClientShops = JsonSerializer.Deserialize<List<Shop>>(jsonString);
            ClientShops = ClientShops.OrderBy(x => x.ShopNo).ToList();
            return ClientShops.Count;
        }


        public static List<ShopStatus> GetShopStatus(string[] TillStatus)
        {
			// An empty cache triggers one blocking fetch with the current ApiKey; if the list is
			// still empty afterwards, an empty result is returned.
			if (ClientShops.Count == 0)
                new ClientHttp().GetShops();
			

			var shopStatus = new List<ShopStatus>();
            if (ClientShops.Count > 0)
            {

                foreach (string TS in TillStatus)
                {

                    // Each line is read as shop;till;date;status. A non-numeric field parses as 0,
                    // and a line with fewer than four fields throws out of this method.
                    var line = TS.Split(';');
                    int.TryParse(line[0], out int ShopNo);
                    int.TryParse(line[1], out int TillNo);
                    int.TryParse(line[3], out int Status);

                    // Lines whose shop and till pair is not cached are skipped. Example: "3;1;0;0"
                    // matches shop 3, till 1, and with date "0" and status 0 gets "Keine
                    // Information".
                    var shop = ClientShops.Find(item => item.ShopNo== ShopNo && item.ECRNo == TillNo);
                    if (shop == null)
                        continue;
                    var shopsStatus = new ShopStatus();

                    shopsStatus.ShopName = shop.Company;
                    // The till's display name comes from the record's Lastname field.
                    shopsStatus.TillName = shop.Lastname;
                    shopsStatus.Date = line[2];
                    // Status 0 with a date other than "0", 1 and 2 take the localized texts 1201
                    // to 1203; any other value leaves Status null.
                    switch (Status)
                    {
                        case 0:
                            if (shopsStatus.Date == "0")
                                shopsStatus.Status = "Keine Information";
                            else
                                shopsStatus.Status = LangHandler.GetFieldString(1201);
                            break;
                        case 1:
                            shopsStatus.Status = LangHandler.GetFieldString(1202);
                            break;
                        case 2:
                            shopsStatus.Status = LangHandler.GetFieldString(1203);
                            break;
                    }

 
                    shopStatus.Add(shopsStatus);
                }
            }
            return shopStatus;
		}
    }
}
