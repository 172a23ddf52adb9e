// Stand-in for the Cryptolens client's BasicResult: the outcome of a licence-server call and its message.
namespace SKM.V3.Models
{
    public class BasicResult
    {
        public ResultType Result { get; set; }

        public string Message { get; set; }
    }
}
