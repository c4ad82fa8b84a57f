// Stand-in for the SecureBlackbox library (namespace SBHTTPTSPClient): the time-stamp client that
// asks the authority over HTTP(S).
using SBHTTPSClient;
using SBTSPClient;

namespace SBHTTPTSPClient
{
    public class TElHTTPTSPClient : TElCustomTSPClient
    {
        public TElHTTPSClient HTTPClient { get; set; }

        public string URL { get; set; }

        internal override byte[] SendRequest(byte[] request)
        {
            return HTTPClient.Post(URL, request, "application/timestamp-query");
        }
    }
}
