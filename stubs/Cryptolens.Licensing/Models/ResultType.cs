// Stand-in for the Cryptolens client's ResultType: whether a licence-server call succeeded.
namespace SKM.V3.Models
{
    public enum ResultType
    {
        Success = 0,
        Error = 1
    }
}
