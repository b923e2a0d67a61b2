/*
 * Saves one activated license as JSON in License-V2.bin, under the product's folder in the roaming
 * application data directory, and reads it back. SaveChanges overwrites the whole file.
 * LoadLicense returns an entry with an empty Code when no file exists, so an empty Code means
 * nothing has been saved.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace NFT_Generator
{
    [Serializable]
    public class PurchaseCode
    {
        public string Code { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string Product { get; set; }
        public string LicenseType { get; set; }
        public static void SaveChanges(PurchaseCode items)
        {
            // The product folder is created on first save so that WriteAllText does not fail on a
            // missing directory.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName()))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName());
            }

            string SettingFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName() + "\\License-V2.bin";
            string json = JsonConvert.SerializeObject(items);
            File.WriteAllText(SettingFilePath, json);
        }
        public static PurchaseCode LoadLicense()
        {
            // Loading also creates the folder, so even a read leaves the directory in place.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName()))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName());
            }
            // This is the result when no file exists; its ExpiryDate stays at DateTime's minimum
            // value.
            PurchaseCode Items = new PurchaseCode();
            Items.Code = "";

            string SettingFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName() + "\\License-V2.bin";
            if (!File.Exists(SettingFilePath))
            {
                return Items;
            }

            string json = File.ReadAllText(SettingFilePath);
            Items = JsonConvert.DeserializeObject<PurchaseCode>(json);

            return Items;
        }
    }
}
