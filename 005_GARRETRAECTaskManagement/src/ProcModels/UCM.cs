#region using

#endregion usings

namespace GARRETRA.EC.TaskManagement.ProcModels
{
    /// <summary>
    ///Convolved top - level class for the UCM Proc Model  
    /// </summary>
    public class UCM : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; UCM adds no behaviour.
        /// </summary>
        internal UCM(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
