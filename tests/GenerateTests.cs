/*
 * Checks Generate end to end using two tiny layers of two colored PNGs each. It asks for all four
 * combinations and reads back the images and the JSON.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NFT_Generator.Tests
{
    public class GenerateTests
    {
        /// <summary>
        /// Writes one 8x8 PNG for each entry, named after its key. With halfTransparent, only
        /// columns 0 to 3 get the color; columns 4 to 7 stay transparent, so a lower layer shows
        /// through there.
        /// </summary>
        static string MakeLayer(string root, string name, Dictionary<string, Color> pictures, bool halfTransparent)
        {
            string folder = Path.Combine(root, name);
            Directory.CreateDirectory(folder);
            foreach (KeyValuePair<string, Color> picture in pictures)
            {
                using (Bitmap bitmap = new Bitmap(8, 8))
                {
                    for (int x = 0; x < (halfTransparent ? 4 : 8); x++)
                        for (int y = 0; y < 8; y++)
                            bitmap.SetPixel(x, y, picture.Value);
                    bitmap.Save(Path.Combine(folder, picture.Key + ".png"));
                }
            }
            return folder;
        }

        [Fact]
        public void GenerateDrawsLayersInOrderAndWritesMetadata()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string output = Path.Combine(root, "out");
            Directory.CreateDirectory(output);
            Dictionary<string, Color> backgrounds = new Dictionary<string, Color> { { "red", Color.FromArgb(255, 255, 0, 0) }, { "blue", Color.FromArgb(255, 0, 0, 255) } };
            Dictionary<string, Color> hats = new Dictionary<string, Color> { { "green", Color.FromArgb(255, 0, 255, 0) }, { "black", Color.FromArgb(255, 0, 0, 0) } };
            List<string> layers = new List<string> { MakeLayer(root, "Background", backgrounds, false), MakeLayer(root, "Hat", hats, true) };
            MetaData metaData = new MetaData
            {
                collectionName = "Apes",
                collectionDescription = "Test apes",
                MainFormat = "{\"name\": \"{name} #{id}\", \"description\": \"{description}\", \"image\": \"{id}.png\", \"attributes\": [{attributes}]}",
                AttributesFormat = "{\"trait_type\": \"{trait_type}\", \"value\": \"{value}\"}"
            };

            // A count of 4 equals 2 backgrounds times 2 hats, so every combination has to appear
            // exactly once.
            FrmMain.Generate(layers, metaData, 4, output);

            Assert.Equal(4, Directory.GetFiles(output, "*.png").Length);
            Assert.Equal(4, Directory.GetFiles(output, "*.json").Length);
            HashSet<string> combinations = new HashSet<string>();
            for (int id = 1; id <= 4; id++)
            {
                JObject json = JObject.Parse(File.ReadAllText(Path.Combine(output, id + ".json")));
                Assert.Equal("Apes #" + id, (string)json["name"]);
                Assert.Equal(id + ".png", (string)json["image"]);
                JArray attributes = (JArray)json["attributes"];
                Assert.Equal(new[] { "Background", "Hat" }, attributes.Select(a => (string)a["trait_type"]));
                string background = (string)attributes[0]["value"], hat = (string)attributes[1]["value"];
                combinations.Add(background + "/" + hat);
                using (Bitmap image = new Bitmap(Path.Combine(output, id + ".png")))
                {
                    // Pixel (1,1) lies in the hat's colored half, so it shows the hat drawn over
                    // the background. Pixel (6,6) lies in the hat's transparent half and shows the
                    // background, which proves the layers were drawn in list order.
                    Assert.Equal(hats[hat].ToArgb(), image.GetPixel(1, 1).ToArgb());
                    Assert.Equal(backgrounds[background].ToArgb(), image.GetPixel(6, 6).ToArgb());
                }
            }
            // Four distinct background/hat pairs confirm that Generate never reused a combination.
            Assert.Equal(4, combinations.Count);
        }
    }
}
