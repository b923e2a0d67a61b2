/*
 * Tests the main window's startup state, the rejection of reseller keys, the expiry wording, and
 * LicenseStatus with no stored license or an expired one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NFT_Generator.Tests
{
    public class FrmMainTests
    {
        public FrmMainTests()
        {
            // xUnit creates a new instance for each test, so every test points XDG_CONFIG_HOME at
            // its own random, not yet created folder under the temp path.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        [Fact]
        public void MainWindowOpensWithItsImages()
        {
            using (FrmMain form = new FrmMain())
            {
                form.Show();
                Assert.Equal("NFT Generator", form.Text);
                // Lookup by control name works because the designer sets each Name and adds the
                // controls directly to the form.
                Assert.NotNull(((PictureBox)form.Controls["picLogo"]).Image);
                foreach (string name in new[] { "btnAdd", "btnDelete", "btnUp", "btnDown", "btnClear", "btnActivate" })
                {
                    Assert.NotNull(((Button)form.Controls[name]).Image);
                }
                Assert.Equal("Not activated", form.Controls["lblStatus"].Text);
            }
        }

        [Fact]
        public void ResellerKeyIsRefusedWhenMalformed()
        {
            string expiry = "A" + DateTime.Now.AddDays(30).Ticks;
            // Each key changes one dash-separated part: the expiry part is missing, the product is
            // different, the second part is five letters, or the third part is different.
            Assert.False(ResellerLicenseValidation.CheckLicense("nftgenerator-OXLIMA-PID1", "nftgenerator"));
            Assert.False(ResellerLicenseValidation.CheckLicense("otherproduct-OXLIMA-PID1-" + expiry, "nftgenerator"));
            Assert.False(ResellerLicenseValidation.CheckLicense("nftgenerator-OXLIM-PID1-" + expiry, "nftgenerator"));
            Assert.False(ResellerLicenseValidation.CheckLicense("nftgenerator-OXLIMA-XYZ1-" + expiry, "nftgenerator"));
        }

        [Fact]
        public void FutureDateIsWrittenInItsLargestUnit()
        {
            // Each time gets a small extra margin so that it is still a full unit away when
            // GetFutureDate reads the clock a moment later. Anything under a minute gives Expire
            // soon.
            Assert.Equal("3 days", ResellerLicenseValidation.GetFutureDate(DateTime.Now.AddDays(3).AddHours(1)));
            Assert.Equal("5 hours", ResellerLicenseValidation.GetFutureDate(DateTime.Now.AddHours(5).AddMinutes(5)).Trim());
            Assert.Equal("30 minutes", ResellerLicenseValidation.GetFutureDate(DateTime.Now.AddMinutes(30).AddSeconds(10)));
            Assert.Equal("Expire soon", ResellerLicenseValidation.GetFutureDate(DateTime.Now.AddSeconds(30)));
        }

        [Fact]
        public void NotLicensedWithoutAStoredLicenseOrWhenItHasExpired()
        {
            Assert.Null(FrmMain.LicenseStatus());
            // A monthly code that expired yesterday fails both tests in the purchase-code branch
            // of LicenseStatus, so the result stays null.
            PurchaseCode.SaveChanges(new PurchaseCode { Code = "KEY", Product = ProductInfo.GetProductSlug(), LicenseType = "monthly", ExpiryDate = DateTime.Now.AddDays(-1) });
            Assert.Null(FrmMain.LicenseStatus());
        }
    }
}
