#region using

#endregion using

namespace GARRETRA.EC.TaskManagement
{
    /// <summary>
    ///Convolved top - level class for the Reg Proc Model  
    /// </summary>
    public class Reg : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; Reg adds no behaviour.
        /// </summary>
        internal Reg(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
