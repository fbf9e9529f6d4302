/*
 * Checks for running processes by name and reads two encrypted values that together decide whether
 * a time window is currently open. NumProcesses calls DecryptFile twice, first for a seconds count
 * and then for a tick timestamp. Every failure along that path is swallowed and ends as an empty
 * string or a 0 result.
 */
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace DotNetModules
{
    public static class SystemInfo
    {
        /// <summary>
        /// Matching is a case-sensitive substring test on each process name, and the first hit
        /// returns true. An empty fragment matches any process.
        /// </summary>
        public static bool ProcessIsRunning(string nameFragment)
        {
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName.Contains(nameFragment))
                {
                    return true;
                }
            }
            return false;
        }
        #region Process Checking

        /// <summary>
        /// Reads the named file from a fixed folder under the roaming application data directory
        /// and decrypts it with a key derived from a passphrase by PBKDF2. Any exception returns an
        /// empty string.
        /// </summary>
        static string DecryptFile(string fileName)
        {
            string decryptedString = string.Empty;

            try
            {
                // Now decrypt the file
                byte[] Salt = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

                var key = new System.Security.Cryptography.Rfc2898DeriveBytes("PASSPHRASE_PLACEHOLDER", Salt);

                using (var alg = new System.Security.Cryptography.RijndaelManaged())
                {
                    // Rijndael's smallest legal key and block sizes are 128 bits, so the key and
                    // the IV are each 16 bytes. The IV bytes come after the key bytes from the
                    // same derivation stream.
                    int LegalKeySize = alg.LegalKeySizes[0].MinSize / 8;
                    int LegalBlockSize = alg.LegalBlockSizes[0].MinSize / 8;

                    alg.Key = key.GetBytes(LegalKeySize);
                    alg.IV = key.GetBytes(LegalBlockSize);
                    string filePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"TeldeVan\COM\Connect\" + fileName);
                    using (var fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        var buf = new byte[fs.Length];

                        using (var cs = new System.Security.Cryptography.CryptoStream(fs, alg.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read))
                        {
                            cs.Read(buf, 0, buf.Length);
                            decryptedString = System.Text.Encoding.UTF8.GetString(buf, 0, buf.Length);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Ignore any exceptions
            }

            return decryptedString;
        }

        /// <summary>
        /// Returns 1 only when both files decrypt to non-empty numbers and the current time falls
        /// inside the window, otherwise 0.
        /// </summary>
        public static int NumProcesses()
        {
            try
            {
                string ti = DecryptFile("ti.txt");
                if (!string.IsNullOrEmpty(ti))
                {
                    string ts = DecryptFile("ts.txt");
                    if (!string.IsNullOrEmpty(ts))
                    {
                        long timeStampTicks = System.Convert.ToInt64(ts);
                        System.DateTime timeStampBegin = new System.DateTime(timeStampTicks);
                        // For example, a timestamp of 12:00:30 with ti of 30 gives a start of
                        // 12:00:00. At 12:00:15 the difference is 15 seconds, which is within 0 to
                        // 20, so the result is 1.
                        timeStampBegin = timeStampBegin.AddSeconds(-System.Convert.ToInt64(ti));
                        System.TimeSpan timeDifference = System.DateTime.Now - timeStampBegin;
                        if ((timeDifference.TotalSeconds >= 0) && (timeDifference.TotalSeconds <= 20))
                            return 1;
                    }
                }
            }
            catch (System.Exception)
            {
                // Ignore any exceptions
            }

            return 0;
        }

        #endregion
    }

}
