/*
 * WCF contract with required sessions, for pinging by process id and passing command-line
 * arguments for evaluation.
 */
using System.ServiceModel;

namespace JaldeMex.SoftwareUpdate
{
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IBackgroundSesu
    {
        [OperationContract]
        bool Ping(int pid);

        [OperationContract]
        bool EvaluateCommandLine(string[] args);
    }
}
