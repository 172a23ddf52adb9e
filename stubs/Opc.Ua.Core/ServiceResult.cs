// Stand-in for the OPC UA ServiceResult: the status of one operation with a text.
namespace Opc.Ua
{
    public class ServiceResult
    {
        public ServiceResult(StatusCode statusCode, string text = null)
        {
            StatusCode = statusCode;
            LocalizedText = new LocalizedText(text ?? statusCode.ToString());
        }

        public StatusCode StatusCode { get; }

        public LocalizedText LocalizedText { get; }

        public static bool IsNotGood(ServiceResult result)
        {
            return result != null && !StatusCode.IsGood(result.StatusCode);
        }

        public override string ToString()
        {
            return StatusCode.ToString();
        }
    }
}
