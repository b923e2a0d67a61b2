/*
 * Holds the window title and the product slug that license checks compare against.
 */
namespace NFT_Generator
{
    public class ProductInfo
    {
        public static string GetProductName()
        {
            return "NFT Generator";
        }
        public static string GetProductSlug()
        {
            return "nftgenerator";
        }
    }
}
