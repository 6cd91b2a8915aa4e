namespace GARRETRA.EC.TaskManagement.ProcModels
{
    #region using
    
    #endregion usings
    /// <summary>
    ///Convolved top - level class for the Freq Proc Model  
    /// </summary>
    public class Freq : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; Freq adds no behaviour.
        /// </summary>
        internal Freq(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
