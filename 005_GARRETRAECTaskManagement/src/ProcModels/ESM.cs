namespace GARRETRA.EC.TaskManagement.ProcModels
{
    #region using
    
    #endregion usings
    /// <summary>
    ///Convolved top - level class for the ESM Proc Model  
    /// </summary>
    public class ESM : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; ESM adds no behaviour.
        /// </summary>
        internal ESM(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
