namespace GARRETRA.EC.TaskManagement
{
    #region using
    
    #endregion usings
    /// <summary>
    ///Convolved top - level class for the Corr Proc Model  
    /// </summary>
    public class Corr : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; Corr adds no behaviour.
        /// </summary>
        internal Corr(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
