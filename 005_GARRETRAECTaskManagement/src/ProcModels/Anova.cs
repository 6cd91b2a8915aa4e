namespace GARRETRA.EC.TaskManagement.ProcModels
{
    #region using
    
    #endregion usings
    /// <summary>
    ///Convolved top - level class for the Anova Proc Model  
    /// </summary>
    public class Anova : ProcModel
    {
        /// <summary>
        /// Arguments pass unchanged to ProcModel; Anova adds no behaviour.
        /// </summary>
        internal Anova(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }
    }
}
