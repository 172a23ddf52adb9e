// Stand-in for the Cryptolens client's DeactivateModel: a request to release a key's seat on a machine.
namespace SKM.V3.Models
{
    public class DeactivateModel
    {
        public string Key { get; set; }

        public int ProductId { get; set; }

        public string MachineCode { get; set; }

        public bool Floating { get; set; }
    }
}
