/*
 * Drives task models through TaskManager.OpenModel on library MYLIB and checks the PROC code they
 * build as variables are assigned to roles and options change. Open resolves a class name inside
 * the TaskManagement namespace. NL turns \n in expected text into Environment.NewLine so the
 * comparisons match the generated line breaks. The cases cover every ProcModel subclass,
 * statements that appear and vanish with their roles, the mapping of options, the BY-group sort
 * step, and what GetTaskState saves.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using GARRETRA.EC.TaskManagement;
using GARRETRA.EC.Utilities;
using Xunit;

namespace TaskManagement.Tests
{
	/// <summary>
	/// Opens task models through TaskManager.OpenModel, as the program does, and checks the code they build.
	/// </summary>
	public class ProcModelTests
	{
		/// <summary>
		/// className is appended to the namespace, so both "ProcModels.Anova" and "HPReg" resolve
		/// inside GARRETRA.EC.TaskManagement; dataset defaults to CLASS.
		/// </summary>
		private static ProcModel Open(string className, string dataset = "CLASS")
		{
			return new TaskManager().OpenModel("GARRETRA.EC.TaskManagement", "GARRETRA.EC.TaskManagement." + className, "MYLIB", dataset);
		}

		private static string NL(string text)
		{
			return text.Replace("\n", Environment.NewLine);
		}

		[Fact]
		public void OpenModel_LoadsTheTemplateOfEveryProcType()
		{
			var types = typeof(ProcModel).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(ProcModel))).ToList();
			// Requires exactly one ProcModel subclass per eProcType name, so a subclass without an
			// enum value, or an enum value without a subclass, fails here.
			Assert.Equal(Enum.GetNames(typeof(eProcType)).Length, types.Count);
			foreach (Type type in types)
			{
				ProcModel model = new TaskManager().OpenModel("GARRETRA.EC.TaskManagement", type.FullName, "MYLIB", "CLASS");
				// Each subclass's name must equal its ProcType, and the state XML, once unescaped,
				// must record it.
				Assert.Equal(type.Name, model.ProcType.ToString());
				Assert.Equal("MYLIB.CLASS", model.GetDataStatement());
				Assert.Contains("<ProcType>" + type.Name + "</ProcType>", Util.UnescapeXML(model.GetTaskState()));
			}
		}

		[Fact]
		public void StatementList_FillsClassAndModel_AndRemovingEmptiesThem()
		{
			ProcModel anova = Open("ProcModels.Anova");
			anova.AssignVariableToRole("Weight", "Dependent variables", -1);
			anova.AssignVariableToRole("Sex", "Classification variables", -1);
			// Assigning Sex to the classification role writes both the CLASS and MODEL lines, with
			// Weight on the left of the MODEL equals sign.
			Assert.Equal(NL("PROC ANOVA DATA=MYLIB.CLASS\n;\nCLASS Sex;\nMODEL Weight = Sex;\n\nRUN; QUIT;\n"), anova.GetCode());

			anova.RemoveVariableFromRole("Sex", "Classification variables");
			// Removing the only classification variable drops CLASS and MODEL together, even
			// though Weight is still assigned.
			Assert.Equal(NL("PROC ANOVA DATA=MYLIB.CLASS\n;\n\nRUN; QUIT;\n"), anova.GetCode());
		}

		[Fact]
		public void VarListWithOptions_WritesTheStatementOptionsSet()
		{
			ProcModel freq = Open("ProcModels.Freq");
			freq.AssignVariableToRole("Sex", "Analysis variables", -1);
			// Index 0 inserts Age ahead of Sex, which -1 had appended, so the list reads Age Sex.
			freq.AssignVariableToRole("Age", "Analysis variables", 0);
			freq.UpdateStatementOptionByName("TABLES", "NOCUM", "Y");
			Assert.Contains(NL("TABLES Age Sex / NOCUM\n;"), freq.GetCode());
		}

		[Fact]
		public void NoVarListStatement_IsAlwaysWritten_AndOptionalSecondListMayStayEmpty()
		{
			ProcModel hpreg = Open("HPReg");
			hpreg.AssignVariableToRole("Weight", "Dependent variable", -1);
			// MODEL is written with nothing after the equals sign when only the dependent variable
			// is set, and SELECTION METHOD=STEPWISE appears without any role.
			Assert.Equal(NL("PROC HPREG DATA=MYLIB.CLASS\n;\nMODEL Weight =;\nSELECTION METHOD=STEPWISE\n;\n\nRUN; QUIT;\n"), hpreg.GetCode());
		}

		[Fact]
		public void ByGroup_AddsTheSortStep_AndReadsTheSortedTable()
		{
			ProcModel means = Open("ProcModels.Means");
			means.AssignVariableToRole("Height", "Analysis variables", -1);
			means.AssignVariableToRole("Sex", "'By' Grouping", -1);
			// A By variable makes the code sort first, keeping only the used columns, into
			// WORK.SORTTempTableSorted, which the PROC then reads.
			string expected = NL("PROC SORT DATA=MYLIB.CLASS(KEEP= Height Sex) OUT=WORK.SORTTempTableSorted; BY  Sex; QUIT; RUN;\n" +
				"PROC MEANS DATA=WORK.SORTTempTableSorted\nN MEAN STD MIN MAX\n;\nVAR Height;\nBY Sex; \nRUN; QUIT;\n");
			Assert.Equal(expected, means.GetCode());
			// A second GetCode call must give the same text, so building the code must not add the
			// sort step again.
			Assert.Equal(expected, means.GetCode());

			means.RemoveVariableFromRole("Sex", "'By' Grouping");
			// Without a By variable no sort step is written, the code starts with a blank line,
			// and the PROC reads MYLIB.CLASS.
			Assert.StartsWith(NL("\nPROC MEANS DATA=MYLIB.CLASS\n"), means.GetCode());
		}

		[Fact]
		public void Forecast_SortsByTimeId_AndAddsThePlotSteps()
		{
			ProcModel forecast = Open("Forecast", "AIR");
			// With no roles filled, the forecast model builds no code at all.
			Assert.Equal("", forecast.GetCode());

			forecast.UpdateRoleProperty("Add", "Time ID variable", "DATE");
			forecast.UpdateRoleProperty("Add", "Forecast variable", "AIR");
			forecast.UpdateRoleProperty("Add", "'By' Grouping", "REGION");
			string code = forecast.GetCode();
			// The sort key puts the By variable REGION before the time ID DATE.
			Assert.StartsWith("PROC SORT DATA=MYLIB.AIR(KEEP= DATE AIR  REGION) OUT=WORK.SORTTempTableSorted; BY  REGION DATE; QUIT; RUN;", code);
			// INTERVAL, LEAD and the output table come from the model itself, since the test never
			// sets them, and the later plot step reads that same table.
			Assert.Contains(NL("PROC FORECAST DATA=WORK.SORTTempTableSorted\nINTERVAL=MONTH\nLEAD=12\nOUT=WORK.FCS0FORECASTCITIYR_0000(LABEL='MYLIB.AIR')\nOUTFULL\n;\nID DATE;\nVAR AIR;\n"), code);
			Assert.Contains("DATEVAR = VARNUM(DSID, 'DATE');", code);
			Assert.Contains(NL("PROC GPLOT DATA = WORK.FCS0FORECASTCITIYR_0000;\nPLOT ( AIR) * DATE = _TYPE_ /"), code);
		}

		[Fact]
		public void GChart_MapsRolesAndUiValuesOntoBarOptions()
		{
			ProcModel chart = Open("GChart");
			chart.AssignVariableToRole("Type", "Column to chart", -1);
			chart.AssignVariableToRole("Sales", "Sum of", -1);
			// The UI value Percentage becomes PERCENT in the code, and with both descending and
			// ascending set only ASCENDING is written.
			chart.UpdateStatementOption("TYPE=", "Percentage");
			chart.UpdateStatementOption("descending", "Y");
			chart.UpdateStatementOption("ascending", "Y");
			Assert.Contains(NL("VBAR Type / TYPE=PERCENT\nSUMVAR= Sales\nASCENDING\n;"), chart.GetCode());
		}

		[Fact]
		public void Plot_MapsRolesAndOrderOntoBarOptions()
		{
			ProcModel plot = Open("Plot");
			plot.AssignVariableToRole("Type", "Category", -1);
			plot.AssignVariableToRole("Sales", "Response", -1);
			plot.UpdateStatementOption("descending", "Y");
			// Descending order becomes CATEGORYORDER=RESPDESC on the VBAR.
			Assert.Contains(NL("VBAR Type / RESPONSE= Sales\nCATEGORYORDER=RESPDESC\n;"), plot.GetCode());

			plot.UpdateStatementOption("Data Order", "Y");
			// Choosing Data Order removes the CATEGORYORDER option again.
			Assert.Contains(NL("VBAR Type / RESPONSE= Sales\n;"), plot.GetCode());
		}

		[Fact]
		public void GetTaskState_KeepsCodeUsedRolesAndChangedOptions()
		{
			ProcModel ttest = Open("ProcModels.TTest");
			ttest.AssignVariableToRole("Height", "Analysis variables", -1);
			ttest.AssignVariableToRole("Sex", "Classification variable", -1);
			ttest.UpdateProcedureOption("ALPHA=", "0.1");
			string code = ttest.GetCode();

			// The task state comes back escaped, so it is unescaped before it is parsed.
			XElement state = XElement.Parse(Util.UnescapeXML(ttest.GetTaskState()));
			Assert.Equal(code, state.Element("CachedCode").Value);
			// The test expects just the two roles that were filled, in the order they were filled.
			Assert.Equal(new[] { "Analysis variables", "Classification variable" }, state.Element("Roles").Elements("Role").Select(r => r.Element("RoleName").Value));
			// DATA= is saved alongside the changed ALPHA=, and no other procedure option.
			Assert.Equal(new[] { "DATA=", "ALPHA=" }, state.Element("Procedure").Element("ProcedureOptions").Elements().Select(o => o.Element("ProcedureOptionName").Value));
			Assert.Equal("TTest", state.Element("Procedure").Element("ProcType").Value);
		}
	}
}
