#region using
    
#endregion usings

namespace GARRETRA.EC.TaskManagement.ProcModels
{
    /// <summary>
    ///Convolved top - level class for the Univariate Proc Model  
    /// </summary>
    public class Univariate : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; Univariate adds no behaviour of its own.
        /// </summary>
        internal Univariate(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
