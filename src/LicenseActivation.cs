/*
 * Asks the license server whether a key is valid for this product and shows a message box for each
 * rejection. On success it stores the key and its computed expiry through
 * PurchaseCode.SaveChanges. Any failure, whether a known rejection word or any exception, ends in
 * false.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace NFT_Generator
{

    public class LicenseActivation
    {
        public static bool CheckLicense(string LicenseKey,string IncreaseUses)
        {
          
            try
            {
          
                WebClient wb = new WebClient();
                // IncreaseUses goes into the query string as text. The reply is a bare word on
                // rejection; otherwise it is a type and a day count separated by '|', or text
                // starting with lifetime.
                string response = wb.DownloadString(Properties.Settings.Default.LicenseServer + "/registrations/validatelicense?License=" + LicenseKey + "&Product=" + ProductInfo.GetProductSlug() + "&IncreaseUses=" + IncreaseUses);
                
                if (response == "error")
                {
                    MessageBox.Show("The License Key You Enter Is Invalid.", "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else if (response == "maxused")
                {
                    MessageBox.Show("The License Key You Entered Has Exceeded Its Number Of Uses.", "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else if (response == "expired")
                {
                    MessageBox.Show("The License Key You Enter Is Expired.", "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // A lifetime reply keeps the expiry at the current moment. Otherwise the number
                // after '|' is added in days, so a reply such as basic|30 gives now plus 30 days
                // and type basic. A reply that is not lifetime and has no '|' throws here and
                // lands in the catch.
                DateTime dateExpiry = DateTime.Now;
                if (!response.StartsWith("lifetime"))
                {
                    dateExpiry = dateExpiry.AddDays(int.Parse(response.Split(new char[] { '|' })[1]));
                }

                PurchaseCode code = new PurchaseCode();
                code.Code = LicenseKey;
                code.Product = ProductInfo.GetProductSlug();
                code.ExpiryDate = dateExpiry;
                code.LicenseType = response.Split(new char[] { '|' })[0];
                PurchaseCode.SaveChanges(code);
                return true;
                

                
            }
            catch (Exception ex)
            {
          
                MessageBox.Show("The was an error while checking your license.\r\nError MSG:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            
        }
    }
}
