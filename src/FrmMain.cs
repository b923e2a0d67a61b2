/*
 * Main window of a tool that stacks PNG layers into composite images, each with a JSON metadata
 * file. The user builds an ordered list of layer folders, and the Add, Delete, Up, Down and Clear
 * handlers edit it. btnGenerate_Click checks that the folders give enough distinct combinations
 * and that a license is active, asks for an output folder, copies the text boxes into a MetaData
 * and calls Generate. LicenseStatus both fills lblStatus and gates generation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NFT_Generator
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
            Text = ProductInfo.GetProductName();
            // A null status means no valid license, so the label shows the default text.
            lblStatus.Text = LicenseStatus() ?? "Not activated";
        }

        /// <summary>
        /// Returns a status text when a license for this product is valid, or null otherwise. A
        /// purchase code with this product slug wins if its license type starts with "lifetime" or
        /// its expiry is later than now; otherwise the stored reseller license is checked against
        /// the slug.
        /// </summary>
        public static string LicenseStatus()
        {
            PurchaseCode code = PurchaseCode.LoadLicense();
            if (code.Product == ProductInfo.GetProductSlug())
            {
                if (code.LicenseType.StartsWith("lifetime"))
                {
                    return "Licensed: lifetime";
                }
                if (code.ExpiryDate > DateTime.Now)
                {
                    return "License expires in " + ResellerLicenseValidation.GetFutureDate(code.ExpiryDate);
                }
            }
            // Reached when no purchase code matches, or when it is neither lifetime nor still
            // valid, such as a monthly code that expired yesterday.
            ResellerLicenseValidation reseller = ResellerLicenseValidation.LoadLicense();
            if (ResellerLicenseValidation.CheckLicense(reseller.License, ProductInfo.GetProductSlug()))
            {
                return "License expires in " + ResellerLicenseValidation.GetFutureDate(reseller.DateExpiry);
            }
            return null;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            string key = txtLicenseKey.Text.Trim();
            if (key == "")
            {
                MessageBox.Show("Please enter your license key.", "License", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A key the reseller check accepts is saved with the expiry read from the key. Any
            // other key goes to LicenseActivation.
            if (ResellerLicenseValidation.CheckLicense(key, ProductInfo.GetProductSlug()))
            {
                ResellerLicenseValidation license = new ResellerLicenseValidation();
                license.License = key;
                license.DateExpiry = ResellerLicenseValidation.GetExpiryDateFromLicense(key, ProductInfo.GetProductSlug());
                license.LastUseTime = DateTime.Now;
                ResellerLicenseValidation.SaveChanges(license);
            }
            else
            {
                LicenseActivation.CheckLicense(key, "true");
            }
            // Re-reads the stored license, so the label shows what activation saved rather than
            // the typed key.
            lblStatus.Text = LicenseStatus() ?? "Not activated";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Each item is a folder path, and its position in the list is its draw order
                    // in Generate.
                    lstLayers.Items.Add(dialog.SelectedPath);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstLayers.SelectedIndex >= 0)
            {
                lstLayers.Items.RemoveAt(lstLayers.SelectedIndex);
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveLayer(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveLayer(1);
        }

        /// <summary>
        /// Moves the selected item by step and keeps it selected. With 3 items, index 0 and step -1
        /// gives -1, so nothing happens.
        /// </summary>
        private void MoveLayer(int step)
        {
            int index = lstLayers.SelectedIndex;
            if (index < 0 || index + step < 0 || index + step >= lstLayers.Items.Count)
            {
                return;
            }
            object layer = lstLayers.Items[index];
            lstLayers.Items.RemoveAt(index);
            lstLayers.Items.Insert(index + step, layer);
            lstLayers.SelectedIndex = index + step;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstLayers.Items.Clear();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            List<string> layers = lstLayers.Items.Cast<string>().ToList();
            if (layers.Count == 0)
            {
                MessageBox.Show("Please add at least one layer.", "Generate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The number of distinct picks is the product of the PNG counts in each folder: 2
            // backgrounds and 2 hats give 4. A folder with no PNGs makes it 0.
            long combinations = 1;
            foreach (string layer in layers)
            {
                combinations *= Directory.GetFiles(layer, "*.png").Length;
            }
            // Generate retries until it finds an unused combination, so a count above the number
            // of combinations would never finish. This check stops that before any file is
            // written.
            if (numCount.Value > combinations)
            {
                MessageBox.Show("These layers make only " + combinations + " distinct combinations.", "Generate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (LicenseStatus() == null)
            {
                MessageBox.Show("Please activate your license first.", "License", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                MetaData metaData = new MetaData();
                metaData.collectionName = txtName.Text;
                metaData.collectionDescription = txtDescription.Text;
                metaData.MainFormat = txtMainFormat.Text;
                metaData.AttributesFormat = txtAttributesFormat.Text;
                Generate(layers, metaData, (int)numCount.Value, dialog.SelectedPath);
                MessageBox.Show(numCount.Value + " images were generated.", "Generate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes count image and JSON pairs, named 1 to count, into outputFolder. For each id it
        /// picks one random PNG per layer and retries until the joined paths form a combination not
        /// used earlier in this call.
        /// </summary>
        public static void Generate(List<string> layers, MetaData metaData, int count, string outputFolder)
        {
            Random random = new Random();
            List<string[]> files = layers.Select(layer => Directory.GetFiles(layer, "*.png")).ToList();
            HashSet<string> used = new HashSet<string>();
            for (int id = 1; id <= count; id++)
            {
                string[] picked;
                do
                {
                    picked = files.Select(layerFiles => layerFiles[random.Next(layerFiles.Length)]).ToArray();
                }
                while (!used.Add(string.Join("|", picked)));

                // The canvas takes the size of the first picked image. Each picked image is drawn
                // at the top-left at its own size, in list order, so later layers cover earlier
                // ones wherever they are not transparent.
                using (Image first = Image.FromFile(picked[0]))
                using (Bitmap bitmap = new Bitmap(first.Width, first.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        foreach (string file in picked)
                        {
                            using (Image image = Image.FromFile(file))
                            {
                                graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                            }
                        }
                    }
                    bitmap.Save(Path.Combine(outputFolder, id + ".png"), ImageFormat.Png);
                }

                // Builds one entry per layer: Hat/green.png gives trait_type Hat and value green.
                // The entries are joined with commas and placed into {attributes}.
                string attributes = string.Join(", ", picked.Select((file, i) => metaData.AttributesFormat.Replace("{trait_type}", Path.GetFileName(layers[i])).Replace("{value}", Path.GetFileNameWithoutExtension(file))));
                string json = metaData.MainFormat.Replace("{name}", metaData.collectionName).Replace("{description}", metaData.collectionDescription).Replace("{id}", id.ToString()).Replace("{attributes}", attributes);
                File.WriteAllText(Path.Combine(outputFolder, id + ".json"), json);
            }
        }
    }
}
