using System;
using Microsoft.Win32;

namespace JalleTec.Tools
{
    internal class Registry
    {
        #region Key
        /// <summary>
        /// KeyName is the parent key. ProductName is the product subkey beneath it, where the Key
        /// value is stored.
        /// </summary>
        private const string KeyName = @"Software\RalriVio";
        private const string ProductName = @"Software\RalriVio\EltaRo";

        #region variables

        private static string _Key;

        #endregion

        #region Properties

        /// <summary>
        /// Read the key value of the given product.
        /// </summary>
        public static void ReadKey(string productname)
        {
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(KeyName))
            {
                try
                {
                    var regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(KeyName, true).GetValue(productname, null);
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        /// <summary>
        /// Return the stored key.
        /// </summary>
        public static string Key
        {
            get { return _Key; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Store the license key in the registry.
        /// </summary>
        /// <param name="key">Key string</param>
        public static void SetKey(string key)
        {
            // Open subkey writable
            using (var key2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(ProductName, true))
            {
                // When the product subkey does not exist, nothing is written. The subkey is not
                // created here.
                if (key2 != null)
                {

                    // If we found it then set the Key value
                    key2.SetValue("Key", key);
                }
                return;
            }
        }



        /// <summary>
        /// Write the key into the registry.
        /// </summary>
        /// <param name="key"></param>
        public static void TestKey(string key)
        {
            // OpenSubKey returns null for a missing subkey, so this call throws in that case
            // instead of returning quietly like SetKey.
            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(ProductName, true).SetValue("Key", key);
        }

        #endregion
        #endregion
    }
}
