/*
 * Builds the model for a forecasting procedure whose code is framed by generated steps. Adding a
 * role writes a PROC SORT pre-statement that outputs WORK.SORTTempTableSorted and points DATA= at
 * that table. GetCode then writes a DATA _NULL_ step that reads the same sorted table and a PROC
 * GPLOT step that plots the dataset named in CurrentOutputStatmentTarget, which the constructor
 * fixes. All state lives in the inherited m_Document XML, and the steps find each other only
 * through these fixed dataset names.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Text;

namespace GARRETRA.EC.TaskManagement
{
#region using
#endregion usings
    /// <summary>
    ///Convolved top - level class for the Forecast Proc Model  
    /// </summary>
    public class Forecast : ProcModel
    {
        internal Forecast(eProcType procType, string library, string dataset)
            : base(procType, library, dataset)
        {
            // Runs during construction, so every Forecast model starts with its OUT= option and
            // output target already filled in.
            this.SetupOutputStatement(library, dataset);
        }

        /// <summary>
        /// With library LIB and dataset DS the option's current value becomes LIB.DS. The syntax
        /// becomes OUT= plus the fixed target plus (LABEL='{0}'), and the {0} stays literal because
        /// it is passed as a format argument rather than being part of the format string.
        /// </summary>
        internal void SetupOutputStatement(string library, string dataset)
        {
            XElement eRoot = this.m_Document.Element("ProcedureWrapper");
            XElement eRole = eRoot.Element("CurrentOutputStatmentTarget");

            eRole.Value = "WORK.FCS0FORECASTCITIYR_0000";
            XElement eProcedure = eRoot.Element("Procedure");
            XElement eProcOptions = eProcedure.Element("ProcedureOptions");
            XElement eProcOption = ProcModel.GetProcOptionByName("OUT=", eProcOptions);
            XElement eProcOptionValue = eProcOption.Element("ProcedureOptionCurrentValue");
            eProcOptionValue.Value = String.Format("{0}.{1}", library, dataset);
            XElement eProcOptionSyntax = eProcOption.Element("ProcedureOptionSyntax");
            eProcOptionSyntax.Value = String.Format("OUT={0}(LABEL='{1}')", eRole.Value, "{0}");
        }

        /// <summary>
        /// Rewrites both post-procedure statements on every call and then defers to the base
        /// generator. If the Time ID variable role has no value it returns an empty string, so
        /// neither those statements nor the base code is produced.
        /// </summary>
        internal override String GetCode()
        {
            XElement eRoot = this.m_Document.Element("ProcedureWrapper");
            // Despite the variable name this is the PostProcedureStatements element, and both
            // generated statements are looked up and created there.
            XElement ePreStatements = eRoot.Element("PostProcedureStatements");
            XElement eRoles = eRoot.Element("Roles");
            XElement eTimeID = ProcModel.GetRoleByName("Time ID variable", eRoles);
            if (eTimeID.Element("RoleValues").Elements().Count<XElement>() <= 0)
            {
                return String.Empty;
            }
            // Only the first Time ID value is used, in the DATA step, the plot axis and the WHERE
            // filter.
            XElement eTimeIDVar = eTimeID.Element("RoleValues").Elements().First<XElement>();

            
            // Get values from macro vars
            XElement eVarStatement = ProcModel.GetPostProcStatementByName("NullDataStatement", ePreStatements);
            // Created and appended on first use, so the DATA step is appended ahead of GPlot.
            // Later calls overwrite the element's text instead of adding another one.
            if (eVarStatement == null)
            {
                eVarStatement = new XElement("NullDataStatement");
                ePreStatements.Add(eVarStatement);
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DATA _NULL_;");
            sb.AppendLine("DSID = OPEN('WORK.SORTTempTableSorted');");
            sb.AppendLine("");
            sb.AppendLine("NUMOBS = ATTRN(DSID, 'NOBS');");
            sb.AppendLine("IF NUMOBS = -1 THEN ");
            sb.AppendLine("NUMOBS = ATTRN(DSID, 'NLOBSF');");
            sb.AppendLine("PLOTSTART = 1;");
            sb.AppendLine(string.Format("DATEVAR = VARNUM(DSID, '{0}');", eTimeIDVar.Value));
            sb.AppendLine("");
            // The last observation is fetched first and then the first one. This puts the final
            // time ID value into REFDATE and the first into STARTDATE, which the plot uses as its
            // reference line and its lower date bound.
            sb.AppendLine("SYSRC = FETCHOBS(DSID, NUMOBS);");
            sb.AppendLine("REFVAL = GETVARN(DSID, DATEVAR);");
            sb.AppendLine("SYSRC = FETCHOBS(DSID, PLOTSTART);");
            sb.AppendLine("STARTVAL = GETVARN(DSID, DATEVAR);");
            sb.AppendLine("");
            sb.AppendLine("RC = CLOSE(DSID);");
            sb.AppendLine("");
            sb.AppendLine("CALL SYMPUT('REFDATE', REFVAL); ");
            sb.AppendLine("CALL SYMPUT('STARTDATE', STARTVAL); ");
            sb.AppendLine("RUN;");
            eVarStatement.Value = sb.ToString();
            XElement ePlotStatement = ProcModel.GetPostProcStatementByName("GPlot", ePreStatements);
            if (ePlotStatement == null)
            {
                ePlotStatement = new XElement("GPlot");
                ePreStatements.Add(ePlotStatement);
            }
            sb.Clear();
            sb.AppendLine("GOPTIONS PUBLISH;");
            XElement eOutput = eRoot.Element("CurrentOutputStatmentTarget");
            sb.AppendLine(string.Format("PROC GPLOT DATA = {0};", eOutput.Value));
            string sForecastVariable = "";
            XElement eForecastVariable = ProcModel.GetRoleByName("Forecast variable", eRoles);
            foreach (XElement eForecastValues in eForecastVariable.Element("RoleValues").Elements())
            {
                // Each value is prefixed with a space. Values SALES and COST with Time ID DATE
                // give PLOT ( SALES COST) * DATE = _TYPE_ /, and with no values the parentheses
                // are empty.
                sForecastVariable = string.Format("{0} {1}", sForecastVariable, eForecastValues.Value);
            }
            sb.AppendLine(string.Format("PLOT ({0}) * {1} = _TYPE_ /", sForecastVariable, eTimeIDVar.Value));
            sb.AppendLine("HREF=&REFDATE CHREF=BLUE LHREF=4;");
            sb.AppendLine("SYMBOL1 I=JOIN V=NONE C=BLACK L=4;");
            sb.AppendLine("SYMBOL2 I=JOIN V=NONE C=BLUE L=1;");
            sb.AppendLine("SYMBOL3 I=JOIN V=NONE C=MAGENTA L=1;");
            sb.AppendLine("SYMBOL4 I=JOIN V=NONE C=MAGENTA L=1;");
            // Drops RESIDUAL and STD rows and any date before STARTDATE, so only the remaining
            // _TYPE_ series are drawn from the first sorted date on.
            sb.AppendLine(string.Format("WHERE _TYPE_ ^= 'RESIDUAL' AND _TYPE_ ^= 'STD' & {0} >= &STARTDATE;", eTimeIDVar.Value));
            sb.AppendLine("RUN;");
            sb.AppendLine("QUIT;");
            sb.AppendLine("");
            sb.AppendLine("SYMBOL;");
            sb.AppendLine("RUN;"); 
            sb.AppendLine("QUIT;");
            ePlotStatement.Value = sb.ToString();

            return base.GetCode();
        }

        /// <summary>
        /// Only the Add action changes anything, and an empty role name is ignored. Each added
        /// value rebuilds the whole sort statement from all current roles. Exceptions are caught
        /// and dropped, which leaves any changes already made in place.
        /// </summary>
        internal override void UpdateRoleProperty(String strAction, String strRoleName, String strRoleValue)
        {
            if (String.IsNullOrEmpty(strRoleName))
            {
                return;
            }
            try
            {
                XElement eRoot = this.m_Document.Element("ProcedureWrapper");
                XElement eRoles = eRoot.Element("Roles");
                if (String.Equals(strAction, "Add"))
                {
                    XElement eRole = ProcModel.GetRoleByName(strRoleName, eRoles);
                    XElement eProcedure = eRoot.Element("Procedure");
                    XElement eProcStatements = eProcedure.Element("ProcedureStatements");
                    XElement eByRole = ProcModel.GetRoleByName("'By' Grouping", eRoles);

                    // The By role bypasses UpdateModelForRoleChange and AddRoleValue, and a plain
                    // RoleValue child is appended to it directly.
                    if (!String.Equals(strRoleName, "'By' Grouping"))
                    {
                        // Stock behavior
                        this.UpdateModelForRoleChange(strRoleName, strRoleValue, eProcStatements);
                        ProcModel.AddRoleValue(strRoleValue, eRole);
                    }
                    else
                    {
                        // This is not a stock role
                        XElement eRoleValue = eByRole.Element("RoleValues");
                        eRoleValue.Add(new XElement("RoleValue", strRoleValue));
                    }

                    // Sets the data source for a proc to the sorted pro
                    XElement eProcOptions = eProcedure.Element("ProcedureOptions");
                    XElement eProcOptionData = ProcModel.GetProcOptionByName("DATA=", eProcOptions);
                    XElement ePreStatements = eRoot.Element("PreProcedureStatements");
                    XElement ePreProcSort = ProcModel.GetPreProcStatementByName("ProcSort", ePreStatements);
                    if (ePreProcSort == null)
                    {
                        ePreProcSort = new XElement("ProcSort");
                        ePreStatements.Add(ePreProcSort);
                    }
                    // Redirects DATA= to the sorted table, so the procedure reads the ProcSort
                    // output instead of the source dataset.
                    if (eProcOptionData!= null)
                    {
                        eProcOptionData.Element("ProcedureOptionCurrentValue").SetValue("WORK.SORTTempTableSorted");
                    }

                    // Built from the stored CurrentLibrary and CurrentDataSet, and left empty
                    // while no Time ID value exists.
                    ePreProcSort.Value = GenerateForecastProcSortCode(eRoles, eRoot.Element("CurrentLibrary").Value, eRoot.Element("CurrentDataSet").Value);

                }
             }
            catch (Exception ex)
            {
                var a = ex.Message;
            }
        }

        /// <summary>
        /// For LIB, DS, forecast value SALES, time ID DATE and By text R this yields PROC SORT
        /// DATA=LIB.DS(KEEP= SALES DATE R) OUT=WORK.SORTTempTableSorted; BY R DATE; QUIT; RUN;. The
        /// KEEP order follows the Role elements in document order.
        /// </summary>
        internal string GenerateForecastProcSortCode(XElement XRoles, String Library, String Dataset)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("PROC SORT ");

            sb.AppendFormat("DATA={0}.{1}(KEEP=", Library, Dataset);
            XElement eRoleby = ProcModel.GetRoleByName("'By' Grouping", XRoles);
            string sBy = ProcModel.GetByStatementFromRole(eRoleby, true);

            foreach (XElement eRole in XRoles.Elements("Role"))
            {
                string sRoleName = eRole.Element("RoleName").Value;
                XElement eValues = eRole.Element("RoleValues");

                // The By role is skipped here because its text is appended once after the loop.
                // Empty values are dropped so they add no extra names.
                if (!String.Equals("'By' Grouping", sRoleName))
                {
                    foreach (XElement eValue in eValues.Elements("RoleValue"))
                    {
                        if (!string.IsNullOrEmpty(eValue.Value))
                        {
                            sb.AppendFormat(" {0}", eValue.Value);
                        }
                    }
                }
            }
            sb.AppendFormat(" {0}) ", sBy);
            sb.Append("OUT=");
            sb.Append("WORK.SORTTempTableSorted; ");

            XElement eTimeID = ProcModel.GetRoleByName("Time ID variable", XRoles);
            // Without a Time ID value the partly built text is discarded and an empty string is
            // returned.
            if (eTimeID.Element("RoleValues").Elements().Count<XElement>() <= 0)
            {
                return String.Empty;
            }
            string sTimeID = eTimeID.Element("RoleValues").Elements().First<XElement>().Value;
            sb.AppendFormat("BY {0} {1}; QUIT; RUN;", sBy, sTimeID);

            return sb.ToString();

        }
    }
}
