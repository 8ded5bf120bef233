/*
 * Keeps user names and passwords for URLs in the current user's registry, one binary value per URL
 * and password kind, encrypted with DPAPI for the current user. The value name is an MD5 hex
 * string of the lower-cased URL plus a fixed suffix per kind. The entropy comes from the same hash
 * of a URL in the same directory, so reading needs the exact URL and kind used when saving. An
 * HTTP password is also stored under the URL's parent folder as the internal kind, and GetPassword
 * falls back to that copy, so sibling URLs in one folder share a login.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using System.Xml;
using System.IO;

namespace VelriRen.Private.WebATS
{
    internal class PasswordsStorage
    {
        /// <summary>
        /// Same path as c_Storage, split into subkey names for DeletePassword; the two must be kept
        /// in step.
        /// </summary>
        private static string[] c_StorageArr = new string[]
        {
            "Software",
            "BRIDENIA dept. of IXDALIN",
            "BRIDENIA Shell",
            "WebATS",
            "Storage"
        };

        private const string c_Storage = "HKEY_CURRENT_USER\\Software\\BRIDENIA dept. of IXDALIN\\BRIDENIA Shell\\WebATS\\Storage";

        
        /// <summary>
        /// Bytes are written with {0:X}, which adds no leading zero (0x0A becomes A), and
        /// lower-casing makes URLs that differ only in case share one key; changing either makes
        /// stored values unreachable.
        /// </summary>
        private static string GetUriHash(Uri uri,PasswordType pt)
        {
            string sHash = uri.ToString().ToLower(); // intentionally lower uri-addresses

            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(Encoding.Unicode.GetBytes(sHash));

            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(String.Format("{0:X}", b));
            }

            switch (pt)
            {
                case PasswordType.HTTPPasword:
                    sb.Append(":B4A71DE9");
                    break;
                case PasswordType.ProxyPassword:
                    sb.Append(":5494BC65");
                    break;
                case PasswordType.__internal_HTTPPassword_root_:
                    sb.Append(":D58DC2D8");
                    break;
                default:
                    break;
            }

            return sb.ToString();
        }

        public enum PasswordType
        {
            HTTPPasword = 1,
            ProxyPassword = 2,
            __internal_HTTPPassword_root_ = 3, // версия пароля от корневой папке
        }


        private static byte[] GetEntropyHash(Uri uri, PasswordType pt)
        {
            Uri rootOfUri = new Uri(uri, "./16E838485D60");
            string hash = GetUriHash(rootOfUri, pt);

            return Encoding.Unicode.GetBytes(hash);
        }

        private static Uri GetRootUri(Uri uri)
        {
            //http://host.example/disk/folder1/subfolder/ ==> http://host.example/disk/folder1/

            try {
                string s;
                if (uri.AbsolutePath.EndsWith("/") || uri.AbsolutePath.EndsWith("\\"))
                {
                    s = "..";
                }
                else
                {
                    s = ".";
                }

                return new Uri(uri, s);
            }
            catch
            {
                return uri;
            }


        }

        public static Boolean GetPassword(Uri uri, out string user, out string password, PasswordType pt)
        {
            user = string.Empty;
            password = string.Empty;
            Boolean isPassFound = false;

            string regKey = GetUriHash(uri, pt);
            object byteData = null;
            try
            {
                // Registry.GetValue returns null when the key is missing; an exception is also
                // treated as no stored value.
                byteData = Microsoft.Win32.Registry.GetValue(c_Storage, regKey, null);
            }
            catch
            {
                byteData = null;
            }
            if (byteData != null && byteData is byte[])
            {
                try
                {
                    // Another Windows user, a different entropy, bad XML or a missing v1 element
                    // or u or p attribute all land in the catch and report not found.
                    byte[] data = ProtectedData.Unprotect(byteData as byte[], GetEntropyHash(uri, pt),
                    DataProtectionScope.CurrentUser);
                    string xml = Encoding.Unicode.GetString(data);

                    XmlDocument xd = new XmlDocument();
                    xd.XmlResolver = null;
                    xd.Load(new StringReader(xml));

                    user = xd["v1"].Attributes["u"].Value;
                    password = xd["v1"].Attributes["p"].Value;

                    isPassFound = true;
                }
                catch
                {
                    user = string.Empty;
                    password = string.Empty;
                    isPassFound = false;
                }
            }
            // Only a direct HTTP lookup falls back, and only one level up: the recursive call uses
            // the internal kind, which does not fall back again.
            if (pt == PasswordType.HTTPPasword && !isPassFound)
            {
                Uri ruri = GetRootUri(uri);
                if (ruri != uri)
                {
                    return GetPassword(ruri, out user, out password, PasswordType.__internal_HTTPPassword_root_);
                }
            }
            return isPassFound;
        }

        public static void SavePassword(Uri uri, string user, string password, PasswordType pt)
        {
            string regKey = GetUriHash(uri, pt);

            StringBuilder sb = new StringBuilder();

            using (XmlWriter xw = XmlWriter.Create(sb))
            {
                xw.WriteStartDocument();
                xw.WriteStartElement("v1");

                xw.WriteStartAttribute("s");
                xw.WriteValue(uri.ToString());
                xw.WriteEndAttribute();

                xw.WriteStartAttribute("u");
                xw.WriteValue(user);
                xw.WriteEndAttribute();

                xw.WriteStartAttribute("p");
                xw.WriteValue(password);
                xw.WriteEndAttribute();

                xw.WriteEndDocument();
            }

            // Registry.SetValue creates the key path when needed and stores the array as a binary
            // value; errors here are not caught.
            byte[] data = ProtectedData.Protect(Encoding.Unicode.GetBytes(sb.ToString()), GetEntropyHash(uri, pt), DataProtectionScope.CurrentUser);
            Microsoft.Win32.Registry.SetValue(c_Storage, regKey, data);

            if (pt == PasswordType.HTTPPasword)
            {
                // сохранить пароль для корневого каталога:
                Uri ruri = GetRootUri(uri);
                if (ruri != uri)
                {
                    PasswordsStorage.SavePassword(ruri, user, password, PasswordType.__internal_HTTPPassword_root_);
                }
            }
        }

        public static void DeletePassword(Uri uri, PasswordType pt)
        {
            // A missing subkey or value makes a call throw, and the empty catch swallows it, so
            // deleting something absent does nothing. Only the last key is opened writable.
            try
            {
                using (RegistryKey k = Registry.CurrentUser)
                using (RegistryKey k1 = k.OpenSubKey(c_StorageArr[0]))
                using (RegistryKey k2 = k1.OpenSubKey(c_StorageArr[1]))
                using (RegistryKey k3 = k2.OpenSubKey(c_StorageArr[2]))
                using (RegistryKey k4 = k3.OpenSubKey(c_StorageArr[3]))
                using (RegistryKey k5 = k4.OpenSubKey(c_StorageArr[4], true))
                    k5.DeleteValue(GetUriHash(uri, pt));
            }
            catch { }
        }

    }
}
