/*
 * Tracks a per-product trial period in hidden files under the user's application-data folder. One
 * is an encrypted info file holding start ticks, allowed days, product key and extension count,
 * separated by semicolons. The other is an empty marker file named from the key. CheckTrialVersion
 * stores the key and derives the marker name, then DaysToEnd works out the remaining days. When
 * few days remain or the state is invalid, it shows a license dialog that can extend the trial by
 * rewriting the info file. All state lives in static fields, so ProductKey must be set before any
 * path is built.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

namespace VallaRel.License
{
    class ClrLicense
    {
        /// <summary>
        /// Starts as the allowed trial length; CheckTrialInfoFile overwrites it with the remaining
        /// days, and MakeTrialInfoFile may set it to InvalidDaysToEnd.
        /// </summary>
        private static int TrialDays = 30;
        private static int TrialExtension = 0;

        /// <summary>
        /// Returned when the info file is absent but the marker file exists.
        /// </summary>
        public const int InvalidDaysToEnd = int.MinValue;
        static string ProductKey;
        static string binValue;
        const int TrialExtensionLimit = 1;

        const string ContactNo = "";
        const string EmailAddress = "support@vendor.example";
        const string WebAddress = "www.vendor.example";
        const string DownloadAddress = "";

        static string RuntimeLicFilePath;

        /// <summary>
        /// With no info file, MakeTrialInfoFile runs and TrialDays is returned with firstAccess
        /// true, whether that is the full length or InvalidDaysToEnd.
        /// </summary>
        public static int DaysToEnd(out bool firstAccess)
        {
            firstAccess = false;
            RuntimeLicFilePath = GetLicenseLocation();

            if (!new FileInfo(RuntimeLicFilePath).Exists)
            {
                MakeTrialInfoFile();
                firstAccess = true;
                return TrialDays;
            }

            // An info file without its marker gets the marker recreated, so a later loss of the
            // info file is recognised.
            if (!TrialLicenseCreated())
            {
                CreateTrialLicense();
            }

            return CheckTrialInfoFile();
        }

        /// <summary>
        /// Returns true to let the caller continue, false when the dialog is closed with anything
        /// but OK; SetBin must run before DaysToEnd because the marker path uses binValue.
        /// </summary>
        public static bool CheckTrialVersion(string productkey, string productTitle)
        {
            ProductKey = productkey;
            SetBin();

            bool firstAccess;
            int days = DaysToEnd(out firstAccess);

            // The dialog appears on first access for this one key, or at five or fewer remaining
            // days, which includes zero, negative and InvalidDaysToEnd.
            if ((firstAccess && productkey == "TeldaVex") || days <= 5 || days == InvalidDaysToEnd)
            {
                SupportInfo supportInfo = new SupportInfo()
                {
                    CompanyName = ContactNo,
                    ContactNumber = ContactNo,
                    DownloadAddress = DownloadAddress,
                    EmailAddress = EmailAddress,
                    WebAddress = WebAddress
                };
                frmLicenseInfo frm = new frmLicenseInfo(productTitle, days, TrialDays, TrialExtension, TrialExtensionLimit, supportInfo);
                DialogResult dlgResult = frm.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    if (frm.IsTrialExtended)
                    {
                        TrialExtension++;
                        // Forced rewrite stores the current time as the new start, the current
                        // TrialDays as the total and the incremented extension count.
                        MakeTrialInfoFile(true);
                    }
                    return true;
                }
                return false;
            }

            return true;
        }

        private static string GetLicenseLocation()
        {
            string companyString;
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attributes.Length == 0)
            {
                companyString = "VellaTro Technologies";
            }
            else
            {
                companyString = ((AssemblyCompanyAttribute)(attributes[0])).Company;
            }
            // Path is ApplicationData\company\RuntimeLibrary\keyInfo, with the company taken from
            // AssemblyCompanyAttribute or the fixed fallback above.
            string folderPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), companyString, "RuntimeLibrary", ProductKey + "Info");
            if (!Directory.Exists(folderPath))
            {
                 // The folder is created hidden on first use.
                 Directory.CreateDirectory(folderPath).Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }
            return Path.Combine(folderPath, ProductKey + "Data.dbf");
        }

        private static int CheckTrialInfoFile()
        {
            string[] licInfo = ClrFileReadWrite.ReadFile(RuntimeLicFilePath).Split(';');
            if (licInfo.Length == 0)
            {
                TrialDays = 0;
                return 0;
            }

            if (ProductKey == licInfo[2])
            {
                // Field order is ticks, total days, product key, then an optional extension count.
                int licTatalDays = System.Convert.ToInt32(licInfo[1]);
                if(licInfo.Length >= 4)
                    TrialExtension = System.Convert.ToInt32(licInfo[3]);

                // A stored total of zero or less ends the trial at once.
                if (licTatalDays <= 0)
                {
                    TrialDays = 0;
                    return 0;
                }

                DateTime startDate = new DateTime(System.Convert.ToInt64(licInfo[0]));
                // Whole calendar days are counted; for example, with a 30-day total and a start 10
                // days ago, TrialDays becomes 30 - 10 = 20.
                long usedDays = Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, startDate.Date, DateTime.Now.Date);

                // A start date in the future counts the same as one in the past.
                usedDays = System.Math.Abs(usedDays);
                TrialDays = licTatalDays - System.Convert.ToInt32(usedDays);
            }

            // If the stored key differs from ProductKey, TrialDays is returned unchanged.
            return TrialDays;
        }

        private static void MakeTrialInfoFile(bool forceUpdate = false)
        {
            // Writes only when no marker exists or when forced; otherwise an existing marker means
            // a trial already began, so the state becomes invalid.
            if (!TrialLicenseCreated() | forceUpdate)
            {
                string trialMarker = DateTime.Now.Ticks + ";";
                trialMarker += TrialDays + ";" + ProductKey + ";" + TrialExtension.ToString() ;
                ClrFileReadWrite.WriteFile(RuntimeLicFilePath, trialMarker);

                // The info file is hidden after writing.
                File.SetAttributes(RuntimeLicFilePath, File.GetAttributes(RuntimeLicFilePath) | FileAttributes.Hidden);

                CreateTrialLicense();
            }
            else
            {
                TrialDays = InvalidDaysToEnd;
            }
        }

        private static bool TrialLicenseCreated()
        {
            // The marker sits directly in ApplicationData under the name built by SetBin.
            string userLicenseFilePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), binValue);
            return File.Exists(userLicenseFilePath);
        }

        private static void CreateTrialLicense()
        {
            string userLicenseFolderPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), binValue);
            try
            {
                if (!File.Exists(userLicenseFolderPath))
                {
                    ClrFileReadWrite.WriteFile(userLicenseFolderPath, string.Empty);
                    File.SetAttributes(userLicenseFolderPath, File.GetAttributes(userLicenseFolderPath) | FileAttributes.Hidden);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds the marker name from lowercased capitals, e.g. "TeldaVex" gives "tvlic.bin". With
        /// no capitals it uses the first three characters, e.g. "abcdef" gives "abclic.bin".
        /// </summary>
        private static void SetBin()
        {
            binValue = "";
            foreach (char c in ProductKey.ToCharArray())
            {
                if (char.IsUpper(c))
                    binValue += char.ToLower(c);
            }

            if (binValue == "")
            {
                if (ProductKey.Length >= 3)
                    binValue = ProductKey.Substring(0, 3);
                else
                    binValue = ProductKey;
            }

            binValue += "lic.bin";
        }
    }

    public class SupportInfo
    {
        public string CompanyName { get; set; }
        public string ContactNumber { get; set; }
        public string EmailAddress { get; set; }
        public string WebAddress { get; set; }
        public string DownloadAddress { get; set; }
    }

    /// <summary>
    /// Reads and writes ASCII text with TripleDES using the static key and IV, ending the plaintext
    /// with a zero byte.
    /// </summary>
    class ClrFileReadWrite
    {
        static byte[] iv = new byte[8];
        public static byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };

        /// <summary>
        /// Returns an empty string when the file is missing. Otherwise it decrypts byte by byte
        /// until the zero terminator, and on any exception returns whatever was read so far.
        /// </summary>
        public static string ReadFile(string filePath)
        {
            if (!new FileInfo(filePath).Exists)
            {
                return string.Empty;
            }

            StringBuilder dataToReturn = new StringBuilder();
            try
            {
                using (FileStream fileHandle = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    using (var cryptic = new System.Security.Cryptography.TripleDESCryptoServiceProvider())
                    {
                        using (var decoder = new System.Security.Cryptography.CryptoStream(fileHandle, cryptic.CreateDecryptor(key, iv), System.Security.Cryptography.CryptoStreamMode.Read))
                        {
                            int cryptKey;
                            // The ciphertext length bounds the loop; padding makes it longer than
                            // the text plus terminator.
                            for (var i = 0; i < fileHandle.Length; i++)
                            {
                                cryptKey = decoder.ReadByte();
                                if (cryptKey == 0)
                                {
                                    break;
                                }

                                dataToReturn.Append(System.Convert.ToChar(cryptKey));
                            }
                        }
                    }
                }
            }
            catch { }

            return (dataToReturn.ToString());
        }

        public static void WriteFile(string filePath, string data)
        {
            using (FileStream fileHandle = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write))
            {
                using (var cryptic = new System.Security.Cryptography.TripleDESCryptoServiceProvider())
                {
                    using (var encoder = new System.Security.Cryptography.CryptoStream(fileHandle, cryptic.CreateEncryptor(key, iv), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        byte[] ptext = System.Text.Encoding.ASCII.GetBytes(data);
                        encoder.Write(ptext, 0, ptext.Length);
                        // The terminator lets ReadFile stop before the padding bytes.
                        encoder.WriteByte(0);
                        // Closing the crypto stream writes the final padded block before the file
                        // stream closes.
                        encoder.Close();
                    }
                }
                fileHandle.Close();
            }
        }

        /// <summary>
        /// Removes the file if present; any error is ignored.
        /// </summary>
        public static void DeleteFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch { }
        }
    }
}
