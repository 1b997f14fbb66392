/*
 * Wraps the JSON-over-HTTPS calls the program makes to a cloud service: signing on, resetting a
 * password, listing shops, loading and saving till program files, and reading till status. Each
 * call builds a fresh HttpClient, serializes a small request class to JSON, POSTs it to the
 * address from GetUrl plus an endpoint path, and blocks until the reply arrives. A successful
 * sign-on stores the account in LicenseClient.SignOn.userAccount and copies its key into the
 * static ApiKey field, which the later data requests send, so a sign-on must succeed first.
 * Network, status and parsing failures are caught inside each method and come back as false, zero,
 * an empty list or a default response object.
 */
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;

namespace JalleTec.Cloud
{
    class ClientHttp
    {

        /// <summary>
        /// Sign-on body; when built by ClientSignOn, Password holds the Base64 SHA-256 digest
        /// rather than the typed text.
        /// </summary>
        public class UserSignOn
        {
            public string Mail { get; set; }
            public string Password { get; set; }
        }

        /// <summary>
        /// Reset body; both password fields carry digests made the same way as for sign-on.
        /// </summary>
        public class PasswordReset
        {
            public string Mail		{ get; set; }
			public string OldPassword { get; set; }
			public string NewPassword { get; set; }
        }

        public class UserID
        {
            public string ApiKey { get; set; }
            public bool Activ { get; set; }
        }

        public class PGMLoad
        {
            public string ApiKey { get; set; }
            public string Till_ID { get; set; }
            public string FileNo { get; set; }
        }

        public class PGMSave
        {
            public string ApiKey { get; set; }
            public string Till_ID { get; set; }
            public string FileNo { get; set; }
            public string ShopNo { get; set; }
            public string EcrNo { get; set; }
            public string[] Program_Data { get; set; }
        }

        /// <summary>
        /// Reply of /AllPGMLoad, where Program holds the returned program lines; a default
        /// instance, with Success false and Program null, is what callers get when the request
        /// fails.
        /// </summary>
        public class RequestResponce
        {
            public bool Success { get; set; }
            public int ErrorCode { get; set; }
            public string Message { get; set; }
            public string Till_ID { get; set; }
            public string[] Program { get; set; }
        }

        /// <summary>
        /// Reply of /GetAllTillStatus; SalesData holds the semicolon-separated status lines that
        /// Shops.GetShopStatus parses.
        /// </summary>
        public class ReportResponce
        {
            public bool Success { get; set; }
            public int ErrorCode { get; set; }
            public string Message { get; set; }
            public string Till_ID { get; set; }
            public string[] SalesData { get; set; }
        }

        /// <summary>
        /// Reply of /PGMSave; callers get a default instance with Success false when the request
        /// fails.
        /// </summary>
        public class ProgramResponce
        {
            public bool Success { get; set; }
            public int ErrorCode { get; set; }
            public string Message { get; set; }
            public string Till_ID { get; set; }
            public int ProgramLineCount { get; set; }
            public int Batch { get; set; }
		}

		public class TillStatusRequest
		{
			public string ApiKey { get; set; }
			public string Till_ID { get; set; }
		}

 		public static readonly string url = "https://tillservice.example/api";
        /// <summary>
        /// Key sent with every data request; starts as a single space and is replaced by the
        /// account key after a successful sign-on or password reset.
        /// </summary>
        public static string ApiKey = " ";

      
        /// <summary>
        /// Every request calls FileHandler.ReadCloudFile for the base address, and endpoint paths
        /// such as "/SignOn" are appended to it as plain text.
        /// </summary>
        private static string GetUrl()
        {
            return FileHandler.ReadCloudFile();
        }

        public static HttpClient GetHttpClient()
        {
            var handler = new HttpClientHandler();
            handler.ClientCertificateOptions = ClientCertificateOption.Manual;
            // Accepts the server certificate only when the platform reported no policy errors; a
            // name mismatch or untrusted chain makes the POST throw, and the calling method
            // reports failure.
            handler.ServerCertificateCustomValidationCallback =
                (httpRequestMessage, cert, cetChain, policyErrors) =>
                {
                    return policyErrors == SslPolicyErrors.None;
                };

            // Each call returns a new client with its own handler.
            return new HttpClient(handler);
        }

        public bool ClientSignOn(string Mail, string Password)
        {
            var client = GetHttpClient();
            string Pass64 = string.Empty;

            using (SHA256 sHA256 = SHA256.Create())
            {
                // The password's ASCII bytes are hashed with SHA-256 and the 32-byte digest
                // Base64-encoded, giving a 44-character string; characters outside ASCII become
                // '?' before hashing.
                Pass64 = Convert.ToBase64String(sHA256.ComputeHash(Encoding.ASCII.GetBytes(Password)));
            }

            var signOn = new UserSignOn();

            signOn.Mail = Mail;
            signOn.Password = Pass64;
            using (var Content = new StringContent(JsonSerializer.Serialize(signOn), Encoding.UTF8, "application/json"))
            {
                try
                {
                    // .Result blocks the calling thread until the POST completes; connection or
                    // TLS errors surface as an exception caught below.
                    var response = client.PostAsync(GetUrl() + "/SignOn",Content).Result;

					if (response.StatusCode == HttpStatusCode.OK)
					{
						// The OK body replaces the shared account object, and its key becomes the
						// ApiKey used by GetShops, GetCloudECRFiles, SendCloudFile and
						// GetAllTillsStatus.
						LicenseClient.SignOn.userAccount = JsonSerializer.Deserialize<LicenseClient.SignOn.UserAccount>(response.Content.ReadAsStringAsync().Result);
						ApiKey = LicenseClient.SignOn.userAccount.ApiKey;
						return true;
					}
                }
                catch (Exception)
                {

                }
                // Reached for any non-OK status and after any caught exception.
                return false;
            }
        }

		/// <summary>
		/// Hashes both passwords as ClientSignOn does; on success the reply is handled like a fresh
		/// sign-on and replaces the account and ApiKey.
		/// </summary>
		public bool ClientPasswordReset(string Mail, string OldPassword, string NewPassword)
		{
			var client = GetHttpClient();

			string OldPass64 = string.Empty;
			string NewPass64 = string.Empty;

			using (SHA256 sHA256 = SHA256.Create())
			{
				OldPass64 = Convert.ToBase64String(sHA256.ComputeHash(Encoding.ASCII.GetBytes(OldPassword)));
				NewPass64 = Convert.ToBase64String(sHA256.ComputeHash(Encoding.ASCII.GetBytes(NewPassword)));
			}


			var signOn = new PasswordReset();
			signOn.Mail = Mail;
			signOn.OldPassword = OldPass64;
			signOn.NewPassword = NewPass64;

			using (var Content = new StringContent(JsonSerializer.Serialize(signOn), Encoding.UTF8, "application/json"))
			{
				try
				{
					var response = client.PostAsync(GetUrl() + "/SignOn/Reset", Content).Result;

					if (response.StatusCode == HttpStatusCode.OK)
					{
						LicenseClient.SignOn.userAccount = JsonSerializer.Deserialize<LicenseClient.SignOn.UserAccount>(response.Content.ReadAsStringAsync().Result);
						ApiKey = LicenseClient.SignOn.userAccount.ApiKey;
						return true;
					}
				}
				catch (Exception)
				{

				}
				return false;
			}
		}

		/// <summary>
		/// Signs on with credentials from FileHandler.ReadCloudSignFile and returns false when that
		/// yields null.
		/// </summary>
		public bool ClientAutoSignOn()
        {
            var userSign = FileHandler.ReadCloudSignFile();
            if (userSign == null)
                return false;

            var client = GetHttpClient();

            try
            {
                var signOn = new UserSignOn();

                // The first stored entry is the mail address as Base64 of its UTF-8 bytes; the
                // second is sent as stored, without hashing. Malformed Base64 or fewer than two
                // entries throws and is caught by the outer handler.
                signOn.Mail = Encoding.UTF8.GetString(Convert.FromBase64String(userSign[0]));
                signOn.Password = userSign[1];

                using (var Content = new StringContent(JsonSerializer.Serialize(signOn), Encoding.UTF8, "application/json"))
                {
                    try
                    {
                        var response = client.PostAsync(GetUrl() + "/SignOn", Content).Result;

						if (response.StatusCode == HttpStatusCode.OK)
						{
                            LicenseClient.SignOn.userAccount = JsonSerializer.Deserialize<LicenseClient.SignOn.UserAccount>(response.Content.ReadAsStringAsync().Result);
                            ApiKey = LicenseClient.SignOn.userAccount.ApiKey;
                            return true;
						}
                    }
                    catch (Exception)
                    {

                    }
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Counts the shops listed for the current ApiKey (request sent with Activ true); on an OK
        /// reply Shops.ConvertShop replaces the shared Shops.ClientShops list. Zero means either no
        /// shops or a failed request, and a non-OK status leaves the list as it was.
        /// </summary>
        public int GetShops()
        {
            int count = 0;

            var client = GetHttpClient();
            var request = new UserID();
            request.ApiKey = ApiKey;
            request.Activ = true;

            using (var Content = new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8, "application/json"))
            {
                try
                {
                    var response = client.PostAsync(GetUrl() + "/Shops", Content).Result;

 
					if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var data = response.Content.ReadAsStringAsync().Result;
                        count = new Shops().ConvertShop(data);
                    }
                }
                catch(Exception)
                {

                }
                return count;
            }
        }

        /// <summary>
        /// Asks for the till's files by the shop's API_Id and a fixed FileNo; a non-OK reply or
        /// exception returns the new RequestResponce created above.
        /// </summary>
        public RequestResponce GetCloudECRFiles(Shops.Shop shop)
        {
            var client = GetHttpClient();
            var resultData = new RequestResponce();

            var request = new PGMLoad();
            request.ApiKey = ApiKey;
            request.Till_ID = shop.API_Id;
            request.FileNo = "8000900";

            // A call to retrieve a record from cloud
            using (var Content = new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8, "application/json"))
            {
                try
                {
                    var response = client.PostAsync(GetUrl() + "/AllPGMLoad", Content).Result;


                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        resultData = JsonSerializer.Deserialize<RequestResponce>(response.Content.ReadAsStringAsync().Result);
                    }

                }
                catch(Exception)
                {

                }
                return resultData;
            }
        }


        public ProgramResponce SendCloudFile(PGMSave pgmSave)
        {
            var client = GetHttpClient();
            var resultData = new ProgramResponce();

            // Writes the current key into the caller's object before serializing, so callers need
            // not set ApiKey themselves.
            pgmSave.ApiKey = ApiKey;

            // A call to send a record to the cloud
            using (var Content = new StringContent(JsonSerializer.Serialize(pgmSave), Encoding.UTF8, "application/json"))
            {
                try
                {
                    var response = client.PostAsync(GetUrl() + "/PGMSave", Content).Result;


                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        resultData = JsonSerializer.Deserialize<ProgramResponce>(response.Content.ReadAsStringAsync().Result);
                    }

                }
                catch(Exception)
                {

                }
                return resultData;
            }
        }


        /// <summary>
        /// Fetches status lines for all tills under the current key and maps them to shop and till
        /// names through Shops.GetShopStatus, which may itself call GetShops when the shop list is
        /// empty. A null SalesData with shops cached throws inside that mapping; the exception is
        /// caught here and the empty list is returned.
        /// </summary>
        public List<Shops.ShopStatus> GetAllTillsStatus()
        {
            var client = GetHttpClient();
            var responce = new ReportResponce();
            var shopStatus = new List<Shops.ShopStatus>();

            var request = new TillStatusRequest();

            request.ApiKey = ApiKey;

            // A call to retrieve a record from cloud
            using (var Content = new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8, "application/json"))
            {
                try
                {
                    var response = client.PostAsync(GetUrl() + "/GetAllTillStatus", Content).Result;


                    if (response.StatusCode == HttpStatusCode.OK)
                    {
  						responce = JsonSerializer.Deserialize<ReportResponce>(response.Content.ReadAsStringAsync().Result);
                        shopStatus = Shops.GetShopStatus(responce.SalesData);
                    }

                }
                catch (Exception)
                {

                }
                return shopStatus;
            }
        }
    }

}
