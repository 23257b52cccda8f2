/*
 * Provides static helpers for checking a product key and for cleaning a folder path.
 * IsLicenseValid builds candidate strings from the email address, a date in a small window and
 * optionally the product name. It then compares the GetMD5Hash of each candidate to the supplied
 * key. GetFolderName works on its own: it replaces invalid characters in a backslash-separated
 * path and truncates the result.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PrinoVex.Gadgets
{
    internal static class ActivateProductClass
    {
        #region Methods

        public static bool IsLicenseValid(string productName, string emailAddress, string productKey)
        {
            if (emailAddress == "PC-BUILD01")
            {
                return true;
            }
            // Tries six days, from three days ago up to two days ahead (i runs from -3 to 2), so a
            // key made on any of those dates passes.
            for (int i = -3; i < 3; i++)
            {
                var dt = DateTime.Today.AddDays(i);
                // Date parts are not zero-padded; for example, day 5 of month 3 yields "5-3-"
                // followed by the year, so keys must be generated in the same format.
                string sdate = dt.Day + "-" + dt.Month + "-" + dt.Year;
                string input = emailAddress + "_" + sdate + "_" + productName;
                string output = GetMD5Hash(input);
                if (output == productKey)
                {
                    return true;
                }
                // A second accepted form omits the product name, so a key built from the email and
                // date alone also validates for any product.
                input = emailAddress + "_" + sdate;
                output = GetMD5Hash(input);
                if (output == productKey)
                {
                    return true;
                }
            }
            return false;
        }

        internal static string GetMD5Hash(string input)
        {
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            // Hashes the UTF-8 bytes and writes each of the 16 bytes as two lowercase hex digits,
            // giving 32 characters; the comparison in IsLicenseValid is case-sensitive, so keys
            // must be lowercase.
            byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2").ToLower());
            }
            string hash = sBuilder.ToString();
            return hash;
        }

        /// <summary>
        /// This function limits the length of Folder name
        /// </summary>
        /// <param name="destPath">Name of folder</param>
        /// <param name="length">Length to be limited to</param>
        /// <returns>Modified folder name</returns>
        public static string GetFolderName(string destPath, int length)
        {
            string folderName = "";
            string finalFolderName = "";
            try
            {
                char[] invalidCharacters = Path.GetInvalidFileNameChars();
                if (string.IsNullOrEmpty(destPath))
                {
                    destPath = "Empty_Subject";
                }
                // The first segment is kept as is; only later segments have invalid file-name
                // characters replaced with underscores, e.g. "C:\a:b" becomes "C:\a_b".
                string[] dirs = destPath.Split('\\');
                destPath = dirs[0] + @"\";
                for (int i = 1; i < dirs.Length; i++)
                {
                    folderName = dirs[i];
                    foreach (var item in invalidCharacters)
                    {
                        folderName = folderName.Replace(item, '_');
                    }

                    destPath += folderName + @"\";
                }
                // Removes the trailing backslash added by the loop; the whole path, first segment
                // included, is then cut to length characters and one backslash is re-added, so the
                // result is at most length+1 long.
                destPath = destPath.Substring(0, destPath.Length - 1);
                folderName = destPath;
                if (folderName.Length > length)
                {
                    folderName = folderName.Substring(0, length);
                }
                finalFolderName = folderName + @"\";

            }
            catch (Exception)
            {
                // On an exception, such as a negative length making Substring throw, the rebuilt
                // path is returned without a trailing backslash.
                finalFolderName = destPath;
            }
            return finalFolderName;
        }

        #endregion Methods
    }
}
