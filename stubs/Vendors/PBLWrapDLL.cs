// Stand-in for PBLWrapDLL (the loyalty server's client library): SendXMLDocumentToServer as
// AzpiralWrapper calls it. No loyalty server is reached, so the reply is empty, which
// AzpiralWrapper.ProcessRequest turns into a null response.
namespace PBLWrapDLL
{
    public class PaybackLoyaltyAPI
    {
        public string SendXMLDocumentToServer(string xmlDocument) { return string.Empty; }
    }
}
