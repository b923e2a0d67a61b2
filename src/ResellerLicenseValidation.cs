/*
 * Checks offline reseller keys that are bound to this machine and carry their own expiry, and
 * keeps a separate trial record as JSON in License.bin. A key has four hyphen-separated parts: a
 * prefix matched against the caller's key, a part that must contain six given letters, PID
 * followed by the character-code sum of GetDeviceID's result, and A followed by expiry ticks.
 * GetExpiryDateFromLicense runs CheckLicense again before reading the ticks. GetFutureDate turns
 * such a date into a short remaining-time text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using Newtonsoft.Json;

namespace NFT_Generator
{
    [Serializable]
    public class ResellerLicenseValidation
    {
        public string License { get; set; }
        public DateTime DateExpiry { get; set; }
        public DateTime LastUseTime { get; set; }
        public bool TrialUsed { get; set; }
        /// <summary>
        /// Returns PID- followed by the first processor's id with its hyphens removed. If that
        /// lookup throws, the first disk serial number is used instead. With no rows the result is
        /// just PID-, and an exception in the disk query is not caught here.
        /// </summary>
        public static string GetDeviceID()
        {
            try
            {
                ManagementObjectSearcher DE = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
                ManagementObjectCollection DeviceID = DE.Get();
                string D = "";

                foreach (ManagementObject DeviceIdD in DeviceID)
                {
                    D = DeviceIdD["ProcessorId"].ToString();
                    break;
                }
                return "PID-" + D.Replace("-", "");
            }
            catch
            {
                ManagementObjectSearcher DE = new ManagementObjectSearcher("Select SerialNumber From Win32_DiskDrive");
                ManagementObjectCollection DeviceID = DE.Get();
                string D = "";

                foreach (ManagementObject DeviceIdD in DeviceID)
                {
                    D = DeviceIdD["SerialNumber"].ToString();
                    break;
                }
                return "PID-" + D.Replace("-", "");
            }
        }
        /// <summary>
        /// Writes the trial record to License.bin, a different file from the one PurchaseCode uses,
        /// replacing any earlier content.
        /// </summary>
        public static void SaveChanges(ResellerLicenseValidation items)
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName()))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName());
            }

            string SettingFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName() + "\\License.bin";
           
            string json = JsonConvert.SerializeObject(items);
            File.WriteAllText(SettingFilePath, json);
        }
        public static ResellerLicenseValidation LoadLicense()
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName()))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName());
            }
            // With no saved file, the record reports the trial as used and as expired an hour ago,
            // so a missing file reads as an expired, used trial.
            ResellerLicenseValidation Items = new ResellerLicenseValidation();
            Items.TrialUsed = true;
            Items.DateExpiry = DateTime.Now.AddHours(-1);
            Items.LastUseTime = DateTime.Now;

            string SettingFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName() + "\\License.bin";
            if (!File.Exists(SettingFilePath))
            {
                return Items;
            }

            string json = File.ReadAllText(SettingFilePath);
            Items = JsonConvert.DeserializeObject<ResellerLicenseValidation>(json);

            return Items;
        }
        public static bool CheckLicense(string license, string key)
        {
            try
            {
                // Each check returns false on a mismatch, and any parse or index exception is
                // caught below, so a malformed key yields false instead of throwing.
                if (license.Split(new char[] { '-' }).Count() == 4)
                {
                    string[] data = license.Split(new char[] { '-' });

                    // Only the key's prefix is lowered, so key must already be lower case to
                    // match.
                    if (data[0].ToLower() == key)
                    {
                        if (data[1].Contains('O') && data[1].Contains('X') && data[1].Contains('L') && data[1].Contains('I') && data[1].Contains('M') && data[1].Contains('A'))
                        {
                            //Check Device ID.
                            if (data[2].StartsWith("PID"))
                            {
                                // The sum covers the whole GetDeviceID text, including its PID-
                                // prefix. For a device text PID-AB, the codes 80, 73, 68, 45, 65
                                // and 66 add up to 397, so the third part must be PID397.
                                int SumDeviceID = 0;
                                string DeviceID = GetDeviceID();

                                for (int i = 0; i < DeviceID.Length; i++)
                                {
                                    char c = DeviceID[i];
                                    SumDeviceID += (int)c;
                                }

                                if (int.Parse(data[2].Substring(3)) != SumDeviceID)
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }

                            if (data[3].StartsWith("A"))
                            {
                                // The text after A is read as DateTime ticks, and the key is valid
                                // only while that moment is later than now.
                                string dateTicks = data[3].Substring(1);
                                DateTime dateExpiry = new DateTime(long.Parse(dateTicks));
                                if (dateExpiry > DateTime.Now)
                                {
                                    return true;
                                }
                                else { return false; }

                            }
                            else { return false; }
                        }
                        else { return false; }
                    }
                    else { return false; }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        public static string GetFutureDate(DateTime Date)
        {
            string Date2 = "";
            // Only the largest nonzero unit is reported: 2 days 5 hours gives 2 days, and 0 days 1
            // hour 40 minutes gives 1 hour. A past date yields negative components, so the result
            // is an empty string unless both hours and minutes are zero, which gives Expire soon.
            TimeSpan timeSpan = Date - DateTime.Now;

            if (timeSpan.Days == 0)
            {
                if (timeSpan.Hours == 0 && timeSpan.Minutes == 0)
                {
                    Date2 = "Expire soon";
                }
                else if (timeSpan.Hours == 0 && timeSpan.Minutes > 0)
                {
                    Date2 = timeSpan.Minutes > 1 ? timeSpan.Minutes.ToString() + " minutes" : timeSpan.Minutes.ToString() + " minute";
                }
                else if (timeSpan.Hours > 0)
                {
                    Date2 = timeSpan.Hours > 1 ? timeSpan.Hours.ToString() + " hours " : timeSpan.Hours.ToString() + " hour";
                }
            }
            else if(timeSpan.Days > 0)
            {
                Date2 = timeSpan.Days > 1 ? timeSpan.Days.ToString() + " days" : timeSpan.Days.ToString() + " day";
            }
          
            return Date2;
         
        }
        public static DateTime GetExpiryDateFromLicense(string License,string key)
        {
            try
            {
                // The device and expiry checks run again before the ticks are read. On any failure
                // the result is an hour ago, matching the LoadLicense default, so callers see an
                // already expired date.
                if (CheckLicense(License, key))
                {
                    string dateTicks = License.Split(new char[] { '-' })[3].Substring(1);
                    DateTime dateExpiry = new DateTime(long.Parse(dateTicks));
                    return dateExpiry;
                }
                else { return DateTime.Now.AddHours(-1); }
               
            }
            catch
            {
                return DateTime.Now.AddHours(-1);
            }
        }
    }
}
