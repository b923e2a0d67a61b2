/*
 * Holds a collection's name, description and two format strings as plain settable properties.
 */
namespace NFT_Generator
{
    public class MetaData
    {
        public string collectionName { get; set; }
        public string collectionDescription { get; set; }
        public string MainFormat { get; set; }
        public string AttributesFormat { get; set; }
    }
}
