/*
 * Builds the service and web login addresses by appending fixed paths to one base address; the web
 * address ends with data= so callers can append the payload.
 */
namespace Quavozo.Utility
{
    public static class LinkAddress
    {
        private static string BaseURL { get { return "http://link.example/"; } }
        
        public static string LinkServiceAddress
        { 
            get { return BaseURL + "InstantMessagingService.svc"; }
        }

        public static string LinkWebAddress
        {
            get { return BaseURL + "Account/RemoteLogin/?mode=dispatch&data="; }
        }

    }
}
