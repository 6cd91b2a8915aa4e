namespace GARRETRA.EC.TaskManagement.ProcModels
{
    #region using
    
    #endregion usings
    /// <summary>
    ///Convolved top - level class for the Means Proc Model  
    /// </summary>
    public class Means : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; Means adds no behaviour.
        /// </summary>
        internal Means(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
