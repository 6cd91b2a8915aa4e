/*
 * Plot model whose statement-option updates pass values through unchanged and treat ascending and
 * descending as mutually exclusive across all procedure statements.
 */
using System;
using System.Xml.Linq;

#region using

#endregion usings

namespace GARRETRA.EC.TaskManagement
{
    /// <summary>
    ///Convolved top - level class for the Plot Proc Model  
    /// </summary>
    public class Plot : ProcModel
    {
        internal Plot(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
        }

        internal override void UpdateStatementOption(String strPropertyName, String strPropertyValue)
        {
            if (String.IsNullOrEmpty(strPropertyName))
            {
                return;
            }
            try
            {
                XElement eRoot = this.m_Document.Element("ProcedureWrapper");
                XElement eProcedure = eRoot.Element("Procedure");
                XElement eProcStatements = eProcedure.Element("ProcedureStatements");

                // Case-insensitive match renamed to upper case. The opposite option is blanked in
                // every statement first, and the chosen one is then set by the final else branch.
                if (strPropertyName.ToLower().Equals("ascending"))
                {
                    strPropertyName = "ASCENDING";
                    ProcModel.UpdateAllStatementOptionsByName("DESCENDING", "", eProcStatements);
                }
                else if (strPropertyName.ToLower().Equals("descending"))
                {
                    strPropertyName = "DESCENDING";
                    ProcModel.UpdateAllStatementOptionsByName("ASCENDING", "", eProcStatements);
                }
                // The case-sensitive Data Order name only clears both order options and writes
                // nothing else.
                if (strPropertyName.Equals("Data Order"))
                {
                    ProcModel.UpdateAllStatementOptionsByName("DESCENDING", "", eProcStatements);
                    ProcModel.UpdateAllStatementOptionsByName("ASCENDING", "", eProcStatements);
                }
                else
                {
                    // The value is written as given, with no UI-to-model mapping.
                    ProcModel.UpdateAllStatementOptionsByName(strPropertyName, strPropertyValue, eProcStatements);
                }
            }
            catch (Exception ex)
            {
                var a = ex.Message;
            }
        }
    }
}
