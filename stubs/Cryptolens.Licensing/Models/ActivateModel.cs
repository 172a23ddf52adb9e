// Stand-in for the Cryptolens client's ActivateModel: a request to activate a key on a machine.
namespace SKM.V3.Models
{
    public class ActivateModel
    {
        public string Key { get; set; }

        public int ProductId { get; set; }

        public bool Sign { get; set; }

        public string MachineCode { get; set; }

        public string FriendlyName { get; set; }

        public bool Metadata { get; set; }

        public int FloatingTimeInterval { get; set; }
    }
}
