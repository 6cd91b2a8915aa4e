#region using
    
#endregion usings

namespace GARRETRA.EC.TaskManagement.ProcModels
{
    /// <summary>
    ///Convolved top - level class for the TTest Proc Model  
    /// </summary>
    public class TTest : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; TTest adds no behaviour.
        /// </summary>
        internal TTest(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
