// Stand-in for the Cryptolens client's Key calls: the licence server, which in this build always refuses.
using SKM.V3.Models;

namespace SKM.V3.Methods
{
    public static class Key
    {
        private const string NoServer = "An error occurred when contacting the server.";

        public static KeyInfoResult GetKey(string token, KeyInfoModel parameters)
        {
            return new KeyInfoResult { Result = ResultType.Error, Message = NoServer };
        }

        public static KeyInfoResult Activate(string token, ActivateModel model)
        {
            return new KeyInfoResult { Result = ResultType.Error, Message = NoServer };
        }

        public static BasicResult Deactivate(string token, DeactivateModel model)
        {
            return new BasicResult { Result = ResultType.Error, Message = NoServer };
        }
    }
}
