#region using

#endregion usings

namespace GARRETRA.EC.TaskManagement
{
    /// <summary>
    ///Convolved top - level class for the HPReg Proc Model  
    /// </summary>
    public class HPReg : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; HPReg adds no behaviour.
        /// </summary>
        internal HPReg(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
