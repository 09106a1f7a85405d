/*
 * A WCF service contract with one operation that submits a MailMessage and returns a bool result.
 */
using System.ServiceModel;
namespace Quavozo.Utility
{
    [ServiceContract(Namespace = "http://www.vendor.example/MessageProxy")]
    public interface IMailSender
    {
        [OperationContract]
        bool SendMailMessage(MailMessage msg);
    }
}
