/*
 * A WCF service contract with one operation. It sends a computer's status details as strings and
 * returns a bool result.
 */
using System.ServiceModel;
namespace Quavozo.Utility.ComputerStatus
{
    [ServiceContract(Namespace = "http://www.vendor.example/Update.Server")]
    public interface IUpdateServer
    {
        [OperationContract]
        bool SendComputerStatus(string officeGuid, string caller, string computerName,
            string frameworkVersion, string platform, string version);
    }
}
