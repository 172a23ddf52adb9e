// Stand-in for the Cryptolens client's KeyInfoModel: a request for a key's data.
namespace SKM.V3.Models
{
    public class KeyInfoModel
    {
        public string Key { get; set; }

        public int ProductId { get; set; }

        public bool Sign { get; set; }

        public bool Metadata { get; set; }
    }
}
