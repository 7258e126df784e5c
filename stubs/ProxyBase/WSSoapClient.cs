// Stand-in for the script host's proxy base class, which can't be had here.
// The SOAP work is done by the framework's own SoapHttpClientProtocol.
namespace Mercury.LR.WS.ProxyBase
{
    public class WSSoapClient : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
    }
}
