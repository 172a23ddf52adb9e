// Stand-in for the Cryptolens client's Customer: the licensee of a key.
namespace SKM.V3
{
    public class Customer
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string CompanyName { get; set; }

        public string Email { get; set; }
    }
}
