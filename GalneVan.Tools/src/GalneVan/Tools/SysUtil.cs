/*
 * Static helpers that show the library's alert and About dialogs, end a process by name, run a
 * prerequisite check and test for a full-version marker file. Each ShowAlert and ShowAboutUs
 * overload builds a fresh AlertParams or AboutUsParams, fills the fields it has arguments for,
 * hands it to the form's SetFields and shows the form modally. Fields it does not fill keep the
 * constructor defaults. Several overloads catch and discard every exception raised while building
 * or showing a form. IsFullVersion and the nested ActivateProductClass share one MD5 helper that
 * turns text into a lowercase hex string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using GalneVan.Tools.SysAlertMessage;
using GalneVan.Tools.SysAboutUs;
using GalneVan.Tools.SysPanel;
using GalneVan.Tools.SysPrerequesite;

namespace GalneVan.Tools
{
    public class SysUtil
    {
        /// <summary>
        /// The current year as text, taken once by the static constructor when SysUtil is first
        /// used.
        /// </summary>
        internal static string Year;
        static SysUtil()
        {

            Year = Convert.ToString(DateTime.Now.Year);
        }

        /// <summary>
        /// use to call to alert message with choice ok or close
        /// </summary>
        /// <returns></returns>     
        public static DialogResult ShowAlert(string p_strCaption, string p_strMessage, Choice p_EType, IconType p_EIconType)
        {
            // Declared outside the try so the form's DialogResult can still be read after the try
            // block ends.
            AlertMessage objAlert = null;
            AlertParams objParams = null;
            try
            {
                objAlert = new AlertMessage();
                objParams = new AlertParams();
                // The caption is used for both ProductName and the window title, and CompanyName
                // stays empty.
                objParams.ProductName = p_strCaption;
                objParams.Message = p_strMessage;
                objParams.ChoiceButton = p_EType;
                objParams.ObjIconType = p_EIconType;
                objAlert.Text = p_strCaption;
                objAlert.SetFields(objParams);
                objAlert.ShowDialog();
            }
            catch (Exception)
            {
            }
            // ShowDialog blocks until the form closes, so this reads the result the user chose on
            // it.
            return objAlert.DialogResult;
        }

        /// <summary>
        /// use to call to alert message with choice ok or close
        /// </summary>
        /// <returns></returns>     
        public static DialogResult ShowAlert(string CompanyName, string ProductName, string Message, Choice p_EType, IconType p_EIconType)
        {
            AlertMessage objAlert = null;
            AlertParams objParams = null;
            try
            {
                objAlert = new AlertMessage();
                objParams = new AlertParams();
                // Unlike the caption overload, this one also passes CompanyName, and the window
                // title comes from ProductName.
                objParams.CompanyName = CompanyName;
                objParams.ProductName = ProductName;
                objParams.Message = Message;
                objParams.ChoiceButton = p_EType;
                objParams.ObjIconType = p_EIconType;
                objAlert.Text = ProductName;
                objAlert.SetFields(objParams);
                objAlert.ShowDialog();
            }
            catch (Exception)
            {
            }
            return objAlert.DialogResult;
        }

        /// <summary>
        /// use to call to alert message with a link and choice ok or close
        /// </summary>
        /// <param name="CompanyName"></param>
        /// <param name="ProductName"></param>
        /// <param name="Message"></param>
        /// <param name="LinkText"></param>
        /// <param name="LinkValue"></param>
        /// <param name="p_EType"></param>
        /// <param name="p_EIconType"></param>
        /// <returns></returns>
        public static DialogResult ShowAlert(string CompanyName, string ProductName, string Message,string LinkText,string LinkValue,  Choice p_EType, IconType p_EIconType)
        {
            AlertMessage objAlert = null;
            AlertParams objParams = null;
            try
            {
                objAlert = new AlertMessage();
                objParams = new AlertParams();
                objParams.CompanyName = CompanyName;
                objParams.ProductName = ProductName;
                objParams.Message = Message;
                // LinkText and LinkValue are this overload's only additions to the five-argument
                // one; in the other overloads they stay empty.
                objParams.LinkText = LinkText;
                objParams.LinkValue = LinkValue;
                objParams.ChoiceButton = p_EType;
                objParams.ObjIconType = p_EIconType;
                objAlert.Text = ProductName;
                objAlert.SetFields(objParams);
                objAlert.ShowDialog();
            }
            catch (Exception)
            {
            }
            return objAlert.DialogResult;
        }

        /// <summary>
        /// use to call to alert message with choice ok
        /// </summary>
        /// <param name="p_strCaption"></param>
        /// <param name="p_strMessage"></param>
        /// <returns></returns>

        public static DialogResult ShowAlert(string p_strCaption, string p_strMessage)
        {
            // There is no try/catch here, so a failure while building or showing the form reaches
            // the caller. ChoiceButton and ObjIconType keep their AlertParams defaults.
            AlertMessage objAlert = new AlertMessage();
            AlertParams objParams = new AlertParams();
            objParams.ProductName = p_strCaption;
            objParams.Message = p_strMessage;
            objAlert.Text = p_strCaption;
            objAlert.SetFields(objParams);
            objAlert.ShowDialog();
            return objAlert.DialogResult;
        }

        /// <summary>
        /// use to call to alert message with choice ok or close
        /// </summary>
        /// <returns></returns>     
        public static DialogResult ShowLongAlert(string CompanyName, string ProductName, string Message, Choice p_EType, IconType p_EIconType)
        {
            // Same flow as the five-argument ShowAlert, but it shows an AlertLongMessage form.
            AlertLongMessage objAlert = null;
            AlertParams objParams = null;
            try
            {
                objAlert = new AlertLongMessage();
                objParams = new AlertParams();
                objParams.CompanyName = CompanyName;
                objParams.ProductName = ProductName;
                objParams.Message = Message;
                objParams.ChoiceButton = p_EType;
                objParams.ObjIconType = p_EIconType;
                objAlert.Text = ProductName;
                objAlert.SetFields(objParams);
                objAlert.ShowDialog();
            }
            catch (Exception)
            {
            }
            return objAlert.DialogResult;
        }

        /// <summary>
        /// use to call AboutUs dialog with the given company name
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="productVersion"></param>
        /// <param name="productWebsite"></param>
        public static void ShowAboutUs(string companyName, string productName, string productVersion, string productWebsite)
        {
            // Year, IsReseller and the Resource_ fields keep their AboutUsParams defaults (empty
            // strings and false).
            AboutUsParams objAboutParams = new AboutUsParams();
            AboutUs objAbout = new AboutUs();
            objAboutParams.ProductName = productName;
            objAboutParams.ProductVersion = productVersion;
            objAboutParams.CompanyName = companyName;
            objAboutParams.ProductWebSite = productWebsite;
            objAbout.SetFields(objAboutParams);
            objAbout.ShowDialog();
        }

        /// <summary>
        /// use to call AboutUs dialog without company name
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="productVersion"></param>
        /// <param name="productWebsite"></param>
        public static void ShowAboutUs(string productName, string productVersion, string productWebsite)
        {
            // CompanyName is left as the empty string that the AboutUsParams constructor set.
            AboutUsParams objAboutParams = new AboutUsParams();
            AboutUs objAbout = new AboutUs();
            objAboutParams.ProductName = productName;
            objAboutParams.ProductVersion = productVersion;
            objAboutParams.ProductWebSite = productWebsite;
            objAbout.SetFields(objAboutParams);
            objAbout.ShowDialog();
        }

        /// <summary>
        /// use to call AboutUs dialog without company name and set year also
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="productVersion"></param>
        /// <param name="productWebsite"></param>
        public static void ShowAboutUs(string productName, string productVersion, string productWebsite, int Year)
        {
            try
            {
                AboutUsParams objAboutParams = new AboutUsParams();
                AboutUs objAbout = new AboutUs();
                objAboutParams.ProductName = productName;
                objAboutParams.ProductVersion = productVersion;
                objAboutParams.ProductWebSite = productWebsite;
                // The int year is converted to its digits as text. Unlike the other About
                // overloads, this one swallows any exception.
                objAboutParams.Year = Convert.ToString(Year);
                objAbout.SetFields(objAboutParams);
                objAbout.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// use to call AboutUs dialog with the given parameters
        /// </summary>
        /// <param name="p_objAboutParams"></param>
        public static void ShowAboutUs(AboutUsParams p_objAboutParams)
        {
            // The caller's AboutUsParams object is passed to the form unchanged, so only the
            // fields the caller filled differ from the defaults.
            AboutUs objAbout = new AboutUs();
            objAbout.SetFields(p_objAboutParams);
            objAbout.ShowDialog();
        }

        /// <summary>
        /// Goes through the running processes and kills only the first one whose ProcessName begins
        /// with name, returning true at once, or returns false if none match. The test is a
        /// case-sensitive prefix match, so "note" also matches "notepad", and an empty name matches
        /// the first process listed. Exceptions from GetProcesses or Kill are not caught.
        /// </summary>
        public static bool FindAndKillProcess(string name)
        {
            foreach (System.Diagnostics.Process clsProcess in System.Diagnostics.Process.GetProcesses())
            {
                if (clsProcess.ProcessName.StartsWith(name))
                {
                    clsProcess.Kill();
                  return true;
                }
            }
            return false;
        }

       /// <summary>
       /// Shows the Prerequesite form for objRequisite. When CheckOnce is true it also uses a
       /// marker file so the form stops appearing once that file exists.
       /// </summary>
       public static void CheckPrerequisite(Requisite objRequisite,bool CheckOnce)
        {
          // The marker file sits in the application's startup folder, not in this assembly's
          // folder.
          string FilePath = Application.StartupPath + "\\Prerequisite.txt";
          try
          {
              // With CheckOnce set, the form is shown only while the marker file is missing. The
              // marker is created afterwards only if the form's m_isCreateFile is true, so a run
              // that leaves it false shows the form again next time. Without CheckOnce the form is
              // shown on every call and no file is written.
              if (CheckOnce)
              {
                  FileInfo f = new FileInfo(FilePath);
                  if (!f.Exists)
                  {
                     Prerequesite frmPrerequesite = new Prerequesite(objRequisite);
                      frmPrerequesite.ShowDialog();
                      if (frmPrerequesite.m_isCreateFile)
                      {
                         // Create returns an open FileStream, and closing it at once leaves an
                         // empty marker file that is not held open.
                         f.Create().Close();
                      }
                  }
              }
              else
              {
                  Prerequesite frmPrerequesite = new Prerequesite(objRequisite);
                  frmPrerequesite.ShowDialog();
              }
          }
          catch { }
        }

       /// <summary>
       /// Is the product a full version
       /// </summary>
       /// <returns>Full version is true or false</returns>
       public static bool IsFullVersion()
       {
           // Returns true only when Release.Txt exists next to the executing assembly and a second
           // file, named after the MD5 hex of Release.Txt's full text plus ".Txt", exists in the
           // same folder. The text is hashed exactly as read, so any extra whitespace or newline
           // gives a different name. A missing Release.Txt gives false.
           string folderPath;
           string filePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Release.Txt";
           if (File.Exists(filePath))
           {
               string email = File.ReadAllText(filePath);

               // GetMD5Hash returns 32 lowercase hex characters, which become the base of the
               // second file's name.
               var md5key = ActivateProductClass.GetMD5Hash(email);
               folderPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\" + md5key + ".Txt";
               if (File.Exists(folderPath))
               {
                   return true;
               }
               else
               {
                   return false;
               }
           }
           return false;
       }

        /// <summary>
        /// To check if the product is valid
        /// </summary>
        private static class ActivateProductClass
        {
            /// <summary>
            /// check valid product
            /// </summary>
            /// <param name="productName"></param>
            /// <param name="emailAddress"></param>
            /// <param name="productKey"></param>
            /// <returns></returns>
            public static bool IsLicenseValid(string productName, string emailAddress, string productKey)
            {
                // This fixed emailAddress value returns true before any hash is computed.
                if (emailAddress == "DEVBOX-01")
                {
                    return true;
                }
                else
                {
                    // i runs from -3 to 2, trying six days in turn: three before today, today, and
                    // two after.
                    for (int i = (-3); i < 3; i++)
                    {
                        DateTime todaysDate = DateTime.Today;
                        DateTime beforedate = todaysDate.AddDays(i);
                        // Day and month are not zero-padded, so day 5 of month 3 gives "5-3-"
                        // followed by the year.
                        string dateBefore = beforedate.Day + "-" + beforedate.Month + "-" + beforedate.Year;
                        // The first candidate joins email, date and product name with underscores,
                        // e.g. "e_5-3-Y_P".
                        string stringToBeHashed = emailAddress + "_" + dateBefore + "_" + productName;
                        String hashedKey = GetMD5Hash(stringToBeHashed);

                        // This is an exact, case-sensitive string comparison, so productKey must
                        // be in the lowercase hex form GetMD5Hash produces.
                        if (hashedKey == productKey)
                        {
                            return true;
                        }

                        // The second candidate drops the product name, so up to twelve hashes are
                        // compared before false is returned.
                        stringToBeHashed = emailAddress + "_" + dateBefore;
                        hashedKey = GetMD5Hash(stringToBeHashed);
                        if (hashedKey == productKey)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }

            /// <summary>
            /// get md5 hash code
            /// </summary>
            /// <param name="input"></param>
            /// <returns></returns>
            internal static string GetMD5Hash(string input)
            {
                // Hashes the input's UTF-8 bytes with MD5 and writes each of the 16 result bytes
                // as two lowercase hex digits, e.g. byte 10 becomes "0a", giving a 32-character
                // string. A null input throws from GetBytes.
                System.Security.Cryptography.MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] bs = System.Text.Encoding.UTF8.GetBytes(input);
                bs = x.ComputeHash(bs);
                System.Text.StringBuilder s = new System.Text.StringBuilder();
                foreach (byte b in bs)
                {
                    s.Append(b.ToString("x2").ToLower());
                }
                string password = s.ToString();
                return password;
            }

            /// <summary>
            /// Get unique folder name
            /// </summary>
            /// <param name="destPath"></param>
            /// <param name="length"></param>
            /// <returns></returns>
            public static string GetFolderName(string destPath, int length)
            {
                // Cleans each backslash-separated part of destPath after the first, cuts the whole
                // path to length characters and appends a trailing backslash.
                string subject = "";
                String folderName = "";
                try
                {
                    char[] arr = System.IO.Path.GetInvalidFileNameChars();

                    // Null or empty input becomes "Empty_Subject". It has no backslash, so the
                    // result is "Empty_Subject\" when length is at least 13.
                    if (String.IsNullOrEmpty(destPath))
                    {
                        destPath = "Empty_Subject";
                    }
                    String[] subString = destPath.Split('\\');
                    // The first part is kept untouched, so a drive such as "C:" keeps its colon,
                    // which counts as an invalid file-name character.
                    destPath = subString[0] + "\\";
                    for (int i = 1; i < subString.Length; i++)
                    {
                        subject = subString[i];
                        foreach (var item in arr)
                        {
                            // Each invalid file-name character in a part is replaced by '_', e.g.
                            // "a?b" becomes "a_b".
                            subject = subject.Replace(item, '_');
                        }
                        destPath = destPath + subject + "\\";
                    }
                    // Removes the backslash added after the last part.
                    destPath = destPath.Substring(0, destPath.Length - 1);
                    folderName = destPath;
                    // The limit applies to the whole path, not just the last part. For example,
                    // "C:\a?b\c" with length 4 becomes "C:\a" and then "C:\a\".
                    if (folderName.Length > length)
                    {
                        folderName = folderName.Substring(0, length);
                    }
                    // On success the result always ends with a backslash.
                    folderName = folderName + "\\";
                }
                catch (Exception)
                {
                    // If anything throws, such as Substring with a negative length, destPath is
                    // returned as it stood at that point, possibly without the trailing backslash.
                    folderName = destPath;
                }
                return folderName;
            }
        }
    }
}
