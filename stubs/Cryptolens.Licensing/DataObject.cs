// Stand-in for the Cryptolens client's DataObject: a named value stored with a licence key.
namespace SKM.V3
{
    public class DataObject
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string StringValue { get; set; }

        public long IntValue { get; set; }
    }
}
