/*
 * Holds one procedure's definition as an XML document and turns it into procedure code. The
 * document is loaded from a per-type template. Callers change it in two ways: through role
 * operations, which add or remove variables, and through option setters. For role operations, a
 * role conversion map obtained through the TaskManager decides which statement VarList or
 * statement option receives the role's values. GetCode builds the output in order: the
 * pre-procedure statements, the PROC line from non-empty procedure options, each statement
 * according to its GenerateCode method, and the post-procedure statements. It caches the result in
 * CachedCode. The save helpers build reduced copies that keep only filled roles and values that
 * differ from their defaults.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.TaskManagement
{
	/// <summary>
	/// Base for the procedure models; derived classes override the virtual members, while
	/// role-to-statement mapping, code generation and task-state building are shared here.
	/// </summary>
	public abstract class ProcModel
	{
		/// <summary>
		/// The single live model; every member reads and writes beneath its ProcedureWrapper root,
		/// so changes made by one call are seen by all later calls.
		/// </summary>
		protected XDocument m_Document;
		
		private string m_Name;
		private TaskManager m_TaskManager;
		/// <summary>
		/// Set by SetProcType; its name string is the key passed to the role conversion map lookup.
		/// </summary>
		internal eProcType m_eProcType;

		/// <summary>
		/// BuildStatementSyntax parses each statement's GenerateCode/Method text into this enum
		/// with Enum.Parse, so template values must match these names exactly or parsing throws.
		/// </summary>
		public enum eCodeGenerationMethod 
		{
			VarListWithOptions,
			ByGroupSpecialCase,
			TwoVarlistsWithOptions,
			ThreeVarlistsWithOptions,
			VarListWithoutOptions,
			NoVarListWithOptions,
			NotImplemented
		};

		/// <summary>
		/// Loads the template named after the proc type, then writes the type, library, dataset and
		/// DATA= value into it; the template must already contain the ProcType, CurrentLibrary and
		/// CurrentDataSet elements and a DATA= procedure option, or these setters throw.
		/// </summary>
		internal ProcModel(eProcType procType, string library, string dataset)
		{
			m_Name = procType.ToString();
			// The type name has no extension, so ChangeExtension appends ".xml"; a type named X
			// resolves to SystemFolder/defaultProcs/X.xml, and XDocument.Load throws if that file
			// is absent.
			string fileName = Path.ChangeExtension(Path.Combine(Util.SystemFolder, "defaultProcs", m_Name), "xml");
			m_Document = XDocument.Load(fileName);

			SetProcType(procType);
			SetCurrentLibrary(library);
			SetCurrentDataSet(dataset);
			SetDataStatement(library, dataset);
		}

		/// <summary>
		/// The base version does nothing and returns null; derived models override it to apply
		/// their own updates.
		/// </summary>
		internal virtual Object Update(string xmls)
		{
			return null;
		}

		// INTERNAL only for use by Controller itself. 
		internal virtual void UpdateRoleProperty(string strAction, string strRoleName, string strRoleValue)
		{
			if (String.IsNullOrEmpty(strRoleName))
			{
				return;
			}
			try
			{
				XElement root = m_Document.Element("ProcedureWrapper");
				XElement procRolesElement = root.Element("Roles");

				if (String.Equals(strAction, "Add"))
				{
					// Null for an unknown role name; AddRoleValue then dereferences it, and the
					// resulting exception lands in the catch below.
					XElement roleElement = GetRoleByName(strRoleName, procRolesElement);
					XElement proc = root.Element("Procedure");
					XElement procStatements = proc.Element("ProcedureStatements");

					// Looked up before the branch because the same element is needed again for the
					// DATA= check that follows.
					XElement userBy = GetRoleByName("'By' Grouping", procRolesElement);
					// Ordinary roles append the value to their mapped statement target and to the
					// role's own value list; the 'By' role only gets the list entry, and its
					// effect reaches the code through the sort step below.
					if (!String.Equals(strRoleName, "'By' Grouping"))
					{							
						UpdateModelForRoleChange(strRoleName, strRoleValue, procStatements);
						AddRoleValue(strRoleValue, roleElement);
					}
					else
					{
						// User's By statement role is a special case, add directly to roles
						userBy.Element("RoleValues").Add(new XElement("RoleValue", strRoleValue));
					}
					XElement procOptions = proc.Element("ProcedureOptions");
					XElement procOption = GetProcOptionByName("DATA=", procOptions);
					// Becomes true as soon as one non-empty 'By' value is found; empty RoleValue
					// entries do not count.
					bool hasDataValue = false;
					// a bit of an ugly way to check to see if data option is empty
					if (userBy != null)
					{
						foreach (XElement value in userBy.Element("RoleValues").Elements("RoleValue"))
						{
							if (!String.IsNullOrEmpty(value.Value))
							{
								hasDataValue = true;
								break;
							}
						}
					}
					// With a 'By' value, a ProcSort pre-statement is created or refreshed and
					// DATA= points at the sorted output, so the main PROC reads sorted data;
					// without one, DATA= goes back to library.dataset.
					if (hasDataValue)
					{
						XElement preProcStatements = root.Element("PreProcedureStatements");
						XElement procSort = GetPreProcStatementByName("ProcSort", preProcStatements);
						if (procSort == null)
						{
							procSort = new XElement("ProcSort");
							preProcStatements.Add(procSort);
						}
						// Uses the static overload, which takes the source table from
						// CurrentLibrary and CurrentDataSet rather than from DATA=, so the sort
						// still reads the source even though DATA= is redirected just after.
						procSort.Value = GenerateProcSortCode(procRolesElement, root.Element("CurrentLibrary").Value, root.Element("CurrentDataSet").Value);

						// data set option DATA= needs to be updated as well
						if (procOption != null)
						{
							// Must match the OUT= table that GenerateProcSortCode writes,
							// otherwise the PROC would read a table the sort never produced.
							procOption.Element("ProcedureOptionCurrentValue").SetValue("WORK.SORTTempTableSorted");
						}
					}
					else
					{
						if (procOption != null) 
						{
							// For library "LIB" and dataset "DS" the value becomes "LIB.DS".
							procOption.Element("ProcedureOptionCurrentValue").SetValue(string.Format("{0}.{1}", 
								root.Element("CurrentLibrary").Value, root.Element("CurrentDataSet").Value));
						}
					}
					
				}
			}
			catch(Exception e)
			{
                string msg = e.Message;
			}
		}

		/// <summary>
		/// An index of -1 appends the variable; any other index inserts it before the existing
		/// value at that position. The role's whole value list is then written to the mapped
		/// target. Failures, including an out-of-range index, are caught and printed, and leave
		/// whatever was already inserted.
		/// </summary>
		public void AssignVariableToRole(string varName, string roleName, int index)
		{
			if (String.IsNullOrEmpty(roleName))
			{
				return;
			}
			try
			{
				// get required xml elements
				XElement root = m_Document.Element("ProcedureWrapper");
				XElement procRolesElement = root.Element("Roles");
				// Null for an unknown role name; InsertRoleValue would then throw, which the catch
				// below reports.
				XElement roleElement = GetRoleByName(roleName, procRolesElement);

				XElement proc = root.Element("Procedure");
				XElement procStatements = proc.Element("ProcedureStatements");

				// insert variable to requested role
				InsertRoleValue(varName, roleElement, index);

				// then update model with changes
				UpdateModelForAssignOrRemove(roleName, procStatements, roleElement);				
			}
			catch(Exception e)
			{
				System.Console.WriteLine(e.Message);
			}
		}

		/// <summary>
		/// Unlike AssignVariableToRole this has no catch, so an unknown role or missing element
		/// throws to the caller.
		/// </summary>
		public void RemoveVariableFromRole( string varName, string roleName )
		{
			if (String.IsNullOrEmpty(roleName))
			{
				return;
			}

			// get required xml elements
			XElement root = m_Document.Element("ProcedureWrapper");
			XElement procRolesElement = root.Element("Roles");
			// Removal happens first so that the rebuilt target string no longer contains the
			// variable.
			XElement roleElement = GetRoleByName(roleName, procRolesElement);

			XElement proc = root.Element("Procedure");
			XElement procStatements = proc.Element("ProcedureStatements");
			
			// remove the variable from the requested role
			RemoveRoleValue(varName, roleElement);

			// then update model with changes
			UpdateModelForAssignOrRemove(roleName, procStatements, roleElement);
		}

		/// <summary>
		/// Writes the value into the option of that name in every statement that has one;
		/// statements without it are left alone.
		/// </summary>
		internal virtual void UpdateStatementOption(string strPropertyName, string strPropertyValue)
		{
			if (String.IsNullOrEmpty(strPropertyName))
			{
				return;
			}
			try
			{
				XElement root = m_Document.Element("ProcedureWrapper");
				XElement proc = root.Element("Procedure");
				XElement procStatements = proc.Element("ProcedureStatements");

				UpdateAllStatementOptionsByName(strPropertyName, strPropertyValue, procStatements);
			}
			catch(Exception e)
			{
				string msg = e.Message;
			}
		}

		// INTERNAL for use by Controller and derived classes
		internal virtual void UpdateProcedureOption(string strPropertyName, string strPropertyValue)
		{
			if (String.IsNullOrEmpty(strPropertyName))
			{
				return;
			}
			try
			{
				// find proc option element by name and then update the current value
				XElement root = m_Document.Element("ProcedureWrapper");
				XElement procOptions = GetProcedureOptionsElement(root);
				foreach (XElement opt in procOptions.Elements("ProcedureOption"))
				{
					XElement _strPropertyName = opt.Element("ProcedureOptionName");
					if (_strPropertyName.Value.Equals(strPropertyName))
					{
                        opt.Element("ProcedureOptionCurrentValue").Value = strPropertyValue;
						return;
					}
				}
			}
			catch(Exception e)
			{
				string msg = e.Message;
			}
		}

		// INTERNAL for use by Controller
		internal virtual string GetTaskState()
		{
			XElement taskState = GetTaskStateElement();
			return Util.EscapeXML(taskState.ToString());
		}

		/// <summary>
		/// Returns a fixed page address; derived models can override it.
		/// </summary>
		internal virtual string GetOptionsURL()
		{
			return "http://devhost.example/phoenixdev/BarOptions/designer.html";
		}

		internal virtual string GetPropertiesURL()
		{
			return "http://devhost.example/phoenixdev/GCHARTPanel3/designer.html";
		}

		// INTERNAL for use by Controller
		internal virtual string GetStatementDeltas()
		{
			var element = GetStatementDeltasElement();
			return Util.EscapeXML(element.ToString());
		}

		// INTERNAL for use by Controller
		internal virtual string GetStatementElement()
		{
			XElement root = m_Document.Element("ProcedureWrapper");
			XElement proc = root.Element("Procedure");
			XElement procStatements = proc.Element("ProcedureStatements");
			XElement firstStatement = procStatements.Elements("ProcedureStatement").First();
			XElement options = firstStatement.Element("StatementOptions");

			return Util.EscapeXML(options.ToString());
		}
		
		// INTERNAL to allow use by Controller
		internal virtual string GetCode()
		{
			StringBuilder sb = new StringBuilder();

			XElement root = m_Document.Element("ProcedureWrapper");
			XElement proc = root.Element("Procedure");
            XElement preProcStatements = root.Element("PreProcedureStatements");
			XElement postProcStatements = root.Element("PostProcedureStatements");
			// Built before anything is appended because ByGroupSpecialCase may create or clear
			// ProcSort and rewrite DATA=; doing it first means the pre-statements and PROC options
			// read below already reflect those changes.
			string statementSyntax = BuildStatementSyntax();

			if (preProcStatements != null)
			{
                foreach (var preProcStatement in preProcStatements.Elements())
                {
                    sb.AppendLine(preProcStatement.Value);
                }
			}

			string procName = proc.Element("Name").Value;
			// Each option ends with a line break, so for a Name of X and option text "DATA=LIB.DS"
			// the PROC line comes out as "PROC X DATA=LIB.DS" with the ";" on the next line.
			string procOptionsSyntax = BuildProcedureOptionsSyntax(proc.Element("ProcedureOptions"));

			sb.Append("PROC ");
			sb.Append(procName);
			sb.Append(string.Format(" {0};", procOptionsSyntax));
			sb.AppendLine();
			sb.AppendLine(string.Format("{0}", statementSyntax));
			sb.AppendLine(string.Format("RUN; QUIT;"));

            if (postProcStatements != null)
            {
                foreach (var postProcStatement in postProcStatements.Elements())
                {
                    sb.AppendLine(postProcStatement.Value);
                }
            }
			
			string code = sb.ToString();

			// The template must contain CachedCode; the stored text is what GetTaskStateElement
			// later saves.
			root.Element("CachedCode").SetValue(code);
			
			return code;
		}

		/// <summary>
		/// Copies the procedure options into a new document saved as propgrid2.xml in the session
		/// temp folder and returns the escaped live element; because the options already have a
		/// parent, LINQ to XML adds copies and the model is not moved.
		/// </summary>
		internal virtual string GetProcedureOptionsForUI()
		{
			XElement optionsElement = GetProcedureOptionsElement(m_Document.Element("ProcedureWrapper"));

			string xmls = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
							"<ProcedureOptions>" + 
							"</ProcedureOptions>";

			XDocument optionsx = XDocument.Load(new StringReader(xmls));
			XElement options = optionsx.Element("ProcedureOptions");
			options.Add(optionsElement.Elements());
			optionsx.Save(Path.Combine(Util.CurrentSession.TempFolderPath, "propgrid2.xml"));

			return Util.EscapeXML(optionsElement.ToString());
		}

		// INTERNAL for use by Controller
		internal virtual string GetStatementOptionsForUI()
		{
			XElement optionsElement = GetStatementOptionsElement(m_Document.Element("ProcedureWrapper"));

			string xmls = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
				"<StatementOptions>" +
				"</StatementOptions>";

			XDocument optionsx = XDocument.Load(new StringReader(xmls));
			XElement options = optionsx.Element("StatementOptions");
			options.Add(optionsElement.Elements());
			optionsx.Save(Path.Combine(Util.CurrentSession.TempFolderPath, "propgrid1.xml"));

			return Util.EscapeXML(optionsElement.ToString());
		}

        /// <summary>
        /// The statement name must exist; for an unknown name the lookup returns null and the
        /// Elements call throws.
        /// </summary>
        public string GetStatementOptionsByName(string statementName)
        {
            XElement optionsElement = getStatementOptionsElementByStatementName(m_Document.Element("ProcedureWrapper"), statementName);

            string xmls = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<StatementOptions>" +
                "</StatementOptions>";

            XDocument optionsx = XDocument.Load(new StringReader(xmls));
            XElement options = optionsx.Element("StatementOptions");
            options.Add(optionsElement.Elements());
            // Shares propgrid1.xml with GetStatementOptionsForUI, so whichever runs last leaves
            // its options in the file.
            optionsx.Save(Path.Combine(Util.CurrentSession.TempFolderPath, "propgrid1.xml"));

            return Util.EscapeXML(optionsElement.ToString());
        }

        /// <summary>
        /// Changes the option only in the named statement, unlike UpdateStatementOption; an unknown
        /// statement yields null from GetStatementByName and the exception is caught with no
        /// change.
        /// </summary>
        public void UpdateStatementOptionByName(string statementName, string strPropertyName, string strPropertyValue)
        {
            if (String.IsNullOrEmpty(strPropertyName) || string.IsNullOrEmpty(statementName))
            {
                return;
            }
            try
            {
                XElement statement = GetStatementByName(statementName);
                XElement statementOptions = statement.Element("StatementOptions");
                XElement currentOption = GetStatementOptionByName(strPropertyName, statementOptions);
                if (currentOption != null)
                {
                    currentOption.Element("StatementOptionCurrentValue").Value = strPropertyValue;
                }
            }
            catch (Exception e)
            {
                string msg = e.Message;
            }
        }

        /// <summary>
        /// Non-default options of the named statement, escaped; the helper returns null on failure,
        /// which makes ToString throw here.
        /// </summary>
        public string GetStatementDeltasByName(string statementName)
        {
            XElement element = getStatementDeltasElementByName(statementName);
            return Util.EscapeXML(element.ToString());
        }

		#region Utility Code

		/// <summary>
		/// In these helpers root is the ProcedureWrapper element, not the document.
		/// </summary>
		public static XElement GetRolesElement(XElement root)
		{
			return root.Element("Roles");
		}

		public static XElement GetProcedureOptionsElement(XElement root)
		{
			XElement procElement = root.Element("Procedure");
			return procElement.Element("ProcedureOptions");
		}

		/// <summary>
		/// Takes the first child of ProcedureStatements whatever its name, while
		/// GetProcedureStatementElement filters on ProcedureStatement.
		/// </summary>
		public static XElement GetStatementOptionsElement(XElement root)
		{
			XElement procElement = root.Element("Procedure");
			XElement procStatements = procElement.Element("ProcedureStatements");
			XElement statementElement = procStatements.Elements().First();
			return statementElement.Element("StatementOptions");
		}

		public static XElement GetProcedureStatementElement(XElement root)
		{
			XElement procElement = root.Element("Procedure");
			XElement procStatements = procElement.Element("ProcedureStatements");
			return procStatements.Elements("ProcedureStatement").First();
		}

		/// <summary>
		/// Kept in both the field, used for map lookups, and the ProcType element, saved with the
		/// task state.
		/// </summary>
		internal void SetProcType(eProcType procType)
		{
			m_eProcType = procType;
			
			XElement root = m_Document.Element("ProcedureWrapper");
			XElement proc = root.Element("Procedure");
			proc.Element("ProcType").SetValue(procType.ToString());
		}

		internal void SetCurrentLibrary(string library)
		{
			XElement root = m_Document.Element("ProcedureWrapper");
			root.Element("CurrentLibrary").Value = library;
		}
		
		internal void SetCurrentDataSet(string dataset)
		{
			XElement root = m_Document.Element("ProcedureWrapper");
			root.Element("CurrentDataSet").Value = dataset;
		}

		/// <summary>
		/// Requires a DATA= option. Library "WORK" with dataset "SORTTempTableSorted" gives
		/// "WORK.SORTTempTableSorted". A null or empty library gives just the dataset name.
		/// </summary>
		internal void SetDataStatement(string library, string dataset)
		{
			XElement root = m_Document.Element("ProcedureWrapper");
			XElement proc = root.Element("Procedure");
			XElement procOptions = proc.Element("ProcedureOptions");
			XElement dataStatement = GetProcOptionByName("DATA=", procOptions);
            if (library != null && library.Length > 0)
            {
                dataStatement.Element("ProcedureOptionCurrentValue").Value = string.Format("{0}.{1}", library, dataset);
            }
            else
            {
                dataStatement.Element("ProcedureOptionCurrentValue").Value = dataset;
            }			
		}

		/// <summary>
		/// Returns the current DATA= value, which after a By-group build may be the sorted work
		/// table rather than the source.
		/// </summary>
		public string GetDataStatement()
		{
			XElement root = m_Document.Element("ProcedureWrapper");
			XElement proc = root.Element("Procedure");
			XElement procOptions = proc.Element("ProcedureOptions");
			XElement dataStatement = GetProcOptionByName("DATA=", procOptions);
			return dataStatement.Element("ProcedureOptionCurrentValue").Value;
		}

		/// <summary>
		/// Builds a separate ProcedureWrapper holding CachedCode, the filled roles,
		/// PreProcedureStatements, CurrentLibrary, CurrentDataSet and a reduced Procedure. Elements
		/// taken from the model already have a parent, so Add stores copies. Add ignores a null
		/// argument, so a missing section is simply left out.
		/// </summary>
		internal XElement GetTaskStateElement()
		{
			XElement root = m_Document.Element("ProcedureWrapper");

			XElement XTaskState = new XElement("ProcedureWrapper");

			XElement XCachedCode = root.Element("CachedCode");
			XTaskState.Add(XCachedCode);

			XElement XRolesStatement = root.Element("Roles");
			XTaskState.Add(BuildRolesElementForSaveTask(XRolesStatement));

            XElement XPreProcStatements = root.Element("PreProcedureStatements");
            XTaskState.Add(XPreProcStatements);

            XElement XCurrentLibrary = root.Element("CurrentLibrary");
            XTaskState.Add(XCurrentLibrary);

            XElement XCurrentDataSet = root.Element("CurrentDataSet");
            XTaskState.Add(XCurrentDataSet);

            XElement XProcedure = root.Element("Procedure");
			// The saved Procedure holds only Name, ProcType, non-default procedure options and
			// per-statement non-default options; format strings and defaults stay in the template.
			XElement XProcedureState = new XElement("Procedure");
			
			
			XElement XProcName = new XElement("Name");
			XProcName.SetValue(XProcedure.Element("Name").Value);
			XProcedureState.Add(XProcName);

			XElement XProcType = new XElement("ProcType");
			XProcType.SetValue(XProcedure.Element("ProcType").Value);
			XProcedureState.Add(XProcType);

			XElement XProcedureOptions = XProcedure.Element("ProcedureOptions");
			XElement XProcedureOptionState = BuildProcOptionsForSaveTask(XProcedureOptions);		
			XProcedureState.Add(XProcedureOptionState);
			
			XElement XProcedureStatements = XProcedure.Element("ProcedureStatements");
			XElement XProcedureStatementState = BuildProcStatementsForSaveTask(XProcedureStatements);
			XProcedureState.Add(XProcedureStatementState);
			
			XTaskState.Add(XProcedureState);

			return XTaskState;
		}

		/// <summary>
		/// Keeps a role only if at least one value is non-empty, copying the whole role including
		/// any empty entries; the break stops the same role being added once per filled value.
		/// </summary>
		internal XElement BuildRolesElementForSaveTask(XElement XRolesStatement)
		{
			XElement XBuild = new XElement("Roles");
			foreach (XElement role in XRolesStatement.Elements("Role"))
			{
				XElement roleValues = role.Element("RoleValues");
				foreach (XElement roleValue in roleValues.Elements("RoleValue"))
				{
					if (!string.IsNullOrEmpty(roleValue.Value))
					{
						XBuild.Add(role);
						break;
					}
				}
			}
			return XBuild;			
		}

		/// <summary>
		/// Keeps options whose current value differs from the default by exact string comparison,
		/// storing only the name and current value; an option left at its default is omitted.
		/// </summary>
		internal XElement BuildProcOptionsForSaveTask(XElement XProcedureOptions)
		{
			XElement XBuild = new XElement("ProcedureOptions");
			foreach (XElement option in XProcedureOptions.Elements("ProcedureOption"))
			{
				XElement curVal = option.Element("ProcedureOptionCurrentValue");
				XElement defVal = option.Element("ProcedureOptionDefaultValue");
				if (!curVal.Value.Equals(defVal.Value))
				{
					XElement XOption = new XElement("ProcedureOption");
					XOption.Add(option.Element("ProcedureOptionName"));
					XOption.Add(curVal);
					XBuild.Add(XOption);
				}
			}
			return XBuild;
		}

		/// <summary>
		/// Every statement is kept with its StatementName even when none of its options differ, so
		/// the saved list mirrors the model's statement list.
		/// </summary>
		internal XElement BuildProcStatementsForSaveTask(XElement XProcedureStatements)
		{
			XElement XBuild = new XElement("ProcedureStatements");
			foreach (XElement procStmt in XProcedureStatements.Elements("ProcedureStatement"))
			{
				XElement procStmtState = new XElement("ProcedureStatement");
				
				XElement stmtName = new XElement("StatementName", procStmt.Element("StatementName").Value);
				procStmtState.Add(stmtName);

				XElement XProcStatementOptions = procStmt.Element("StatementOptions");
				XElement XProcStatementOptionsState = new XElement("StatementOptions");
				procStmtState.Add(XProcStatementOptionsState);
				foreach(XElement statementOption in XProcStatementOptions.Elements("StatementOption"))
				{
					XElement curVal = statementOption.Element("StatementOptionCurrentValue");
					XElement defVal = statementOption.Element("StatementOptionDefaultValue");
					if (!curVal.Value.Equals(defVal.Value))
					{
						XElement newCurVal = new XElement("StatementOption");
						newCurVal.Add(statementOption.Element("StatementOptionName"));
						newCurVal.Add(curVal);
						XProcStatementOptionsState.Add(newCurVal);
					}
				}
				XBuild.Add(procStmtState);
			}
			return XBuild;
		}

		/// <summary>
		/// Each option's ProcedureOptionSyntax is a string.Format pattern filled with the current
		/// value, one per line. For example "DATA={0}" with "LIB.DS" gives "DATA=LIB.DS". Options
		/// with empty current values are skipped. Stray braces in a syntax string make
		/// string.Format throw.
		/// </summary>
		internal static string BuildProcedureOptionsSyntax(XElement XProcedureOptions)
		{
			StringBuilder sb = new StringBuilder();

			foreach (XElement opt in XProcedureOptions.Elements("ProcedureOption"))
			{
				if (!string.IsNullOrEmpty(opt.Element("ProcedureOptionCurrentValue").Value))
				{
					sb.AppendLine(string.Format(opt.Element("ProcedureOptionSyntax").Value, 
						opt.Element("ProcedureOptionCurrentValue").Value));
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Same pattern as the procedure options, applied to the StatementOptions of one statement.
		/// </summary>
		internal static string BuildStatementOptionsSyntax(XElement XProcedureStatement)
		{
			StringBuilder sb = new StringBuilder();
			XElement XStatementOptions = XProcedureStatement.Element("StatementOptions");
			foreach (var XStatementOption in XStatementOptions.Elements("StatementOption"))
			{
				if (!string.IsNullOrEmpty(XStatementOption.Element("StatementOptionCurrentValue").Value))
				{
					sb.AppendLine(string.Format(XStatementOption.Element("StatementOptionSyntax").Value, 
												XStatementOption.Element("StatementOptionCurrentValue").Value));
				}
			}
			
			return sb.ToString();
		}

		/// <summary>
		/// Produces one text fragment per statement in document order. The form of each fragment is
		/// chosen by the statement's GenerateCode Method, which fills its FormatString. The
		/// ByGroupSpecialCase branch also changes ProcSort and DATA= as a side effect.
		/// </summary>
		internal virtual string BuildStatementSyntax()
		{
			// go through all steps in the code generation method for all statements
			// and build up the proc syntax

			StringBuilder sb = new StringBuilder();

			XElement root = m_Document.Element("ProcedureWrapper");
			XElement roles = root.Element("Roles");
            XElement preProcStatements = root.Element("PreProcedureStatements");
			XElement proc = root.Element("Procedure");
			XElement procStatements = proc.Element("ProcedureStatements");
			
			foreach (XElement procStatement in procStatements.Elements("ProcedureStatement"))
			{
				XElement codeGen = procStatement.Element("GenerateCode");
				eCodeGenerationMethod method = (eCodeGenerationMethod)Enum.Parse(typeof(eCodeGenerationMethod), codeGen.Element("Method").Value);
				string formatString = codeGen.Element("FormatString").Value;

				switch (method)
				{
					// {0} takes VarList and {1} the option syntax; a statement with an empty
					// VarList produces no line at all.
					case eCodeGenerationMethod.VarListWithOptions:
						string varList = procStatement.Element("VarList").Value;
						if (!string.IsNullOrEmpty(varList))
						{
							sb.AppendLine(string.Format(formatString, varList, BuildStatementOptionsSyntax(procStatement)));
						}
						break;

					// Only {0} is filled; an empty VarList again produces nothing.
					case eCodeGenerationMethod.VarListWithoutOptions:
						varList = procStatement.Element("VarList").Value;
						if (!string.IsNullOrEmpty(varList))
						{
							sb.AppendLine(string.Format(formatString, varList));
						}
						break;

					// An empty VarList resets DATA= to the source table and blanks any ProcSort,
					// so GetCode emits an empty pre-statement line. A non-empty VarList appends
					// its text with a trailing space and no line break, so the next statement's
					// text continues on the same line.
					case eCodeGenerationMethod.ByGroupSpecialCase:
						varList = procStatement.Element("VarList").Value;
						// Requires PreProcedureStatements to exist in the template; the lookup
						// dereferences it.
						XElement procSort = GetPreProcStatementByName("ProcSort", preProcStatements);
						if (string.IsNullOrEmpty(varList))
						{
							SetDataStatement(root.Element("CurrentLibrary").Value, root.Element("CurrentDataSet").Value);
                            if (procSort != null)
                            {
							    procSort.Value = string.Empty;
                            }
						}
						else 
						{
							sb.Append(string.Format(formatString, varList) + " ");

							if (procSort == null)
							{
								procSort = new XElement("ProcSort");
								preProcStatements.Add(procSort);
							}
							// GenerateProcSortCode reads the current DATA= value, so DATA= is pointed
							// back at the source table first and redirected to the sorted one below.
							SetDataStatement(root.Element("CurrentLibrary").Value, root.Element("CurrentDataSet").Value);
							// The instance overload reads DATA=, which the previous line has just
							// pointed at the source table.
							procSort.Value = GenerateProcSortCode(roles, varList);

							// Redirected after the sort is generated, so the PROC line that
							// GetCode builds next reads the sorted output.
							SetDataStatement("WORK", "SORTTempTableSorted");
						}
						break;

					// VarList must be non-empty. VarList2 must also be non-empty unless it carries
					// Optional="True". Any attribute on VarList2 must include Optional, or the
					// Attribute lookup is null and this throws. With VarList "a", an empty
					// VarList2 and Optional="True", the line is still emitted with an empty {1}.
					case eCodeGenerationMethod.TwoVarlistsWithOptions:
						varList = procStatement.Element("VarList").Value;
						string varList2 = procStatement.Element("VarList2").Value;
                        bool bCheckForValue = true;

                        if (procStatement.Element("VarList2").HasAttributes &&
                            procStatement.Element("VarList2").Attribute("Optional").Value.Equals("True")) 
                        {
                            bCheckForValue = false;
                        }
						if (!string.IsNullOrEmpty(varList))
						{
                            if (!bCheckForValue || !string.IsNullOrEmpty(varList2))
                            {
                                sb.AppendLine(string.Format(formatString, varList, varList2, BuildStatementOptionsSyntax(procStatement)));
                            }
						}						
						break;

					// All three lists must be non-empty before the line is written; the options
					// fill {3}.
					case eCodeGenerationMethod.ThreeVarlistsWithOptions:
						varList = procStatement.Element("VarList").Value;
                        varList2 = procStatement.Element("VarList2").Value;
						string varList3 = procStatement.Element("VarList3").Value;
						if (!string.IsNullOrEmpty(varList) && !string.IsNullOrEmpty(varList2) && !string.IsNullOrEmpty(varList3))
						{
							sb.AppendLine(string.Format(formatString, varList, varList2, varList3, BuildStatementOptionsSyntax(procStatement)));
						}
						break;

					// Always emitted, whatever the roles hold, with only the option syntax as {0}.
					case eCodeGenerationMethod.NoVarListWithOptions:					
						sb.AppendLine(string.Format(formatString, BuildStatementOptionsSyntax(procStatement)));
						break;

					// Statements marked this way contribute nothing to the code.
					case eCodeGenerationMethod.NotImplemented:
						break;
				}				
			}
			return sb.ToString();
		}

		/// <summary>
		/// First role whose RoleName matches exactly, or null if none does.
		/// </summary>
		internal static XElement GetRoleByName(string roleName, XElement rolesElement)
		{
			var role = from roles in rolesElement.Elements("Role")
					   where (roleName == roles.Element("RoleName").Value)
					   select roles;

			return role.FirstOrDefault();
		}

		/// <summary>
		/// Joins the non-empty values, each preceded by a space. For values "a", "", "b" the list
		/// is " a b". With justGetByVariableList false it is wrapped as "By  a b;". A null role or
		/// no filled values gives an empty string.
		/// </summary>
		internal static string GetByStatementFromRole(XElement XByRole, bool justGetByVariableList = false)
		{
			string strByVars = "";

			if (XByRole == null)
			{
				return string.Empty;
			}

            // Now find the by statement
            foreach (XElement value in XByRole.Element("RoleValues").Elements("RoleValue"))
            {
                if (!string.IsNullOrEmpty(value.Value))
                {
                    strByVars = string.Format("{0} {1}", strByVars, value.Value);
                }
            }

            if (!string.IsNullOrEmpty(strByVars) && !justGetByVariableList)
            {
                strByVars = string.Format("By {0};", strByVars);
            }

			return strByVars;
		}

		/// <summary>
		/// Rebuilds the target from the role's full value list instead of appending, so after an
		/// assign or remove the target always matches the list. Every RoleValue child counts, empty
		/// ones included. Values "x" and "y" give " x y". Errors are printed and swallowed.
		/// </summary>
		private void UpdateModelForAssignOrRemove(string roleName, XElement procStatements, XElement XRole)
		{
			try
			{
				// find out which statement, or statement option, or statement list to update
				XElement rolesMap = GetRoleConversionMap(m_eProcType.ToString(), roleName);

				// and generate the string for the value
				var strRoleValue = "";
				foreach (XElement value in XRole.Element("RoleValues").Elements())
				{
					strRoleValue = string.Format("{0} {1}", strRoleValue, value.Value);
				}

				if (rolesMap != null)
				{
					// Type selects the target: one statement child, one statement option child, or
					// a list of statement children; any other Type leaves the model unchanged.
					string type = rolesMap.Element("Type").Value;
					// now update the correct element
					if (type.Equals("Statement"))
					{
						// update statement element in model
						string stmtStatementName = rolesMap.Element("To").Element("StatementName").Value;
						string toElement = rolesMap.Element("To").Element("ToElement").Value;
						foreach (XElement statement in procStatements.Elements("ProcedureStatement"))
						{
							if (statement.Element("StatementName").Value.Equals(stmtStatementName))
							{
								// ToElement names a child of the statement, and
								// BuildStatementSyntax reads VarList, VarList2 and VarList3 from
								// there; an unknown name makes this null and the catch takes over.
								XElement stmtMapTo = statement.Element(toElement);
								stmtMapTo.Value = strRoleValue;
								break;
							}
						}
					}
					else if (type.Equals("StatementOption"))
					{
						// update a statement option
						string stmtOptionStatementName = rolesMap.Element("To").Element("StatementName").Value;
						string stmtOptionName = rolesMap.Element("To").Element("StatementOptionName").Value;
						string stmtOptionToElement = rolesMap.Element("To").Element("ToElement").Value;						
						foreach (XElement statement in procStatements.Elements("ProcedureStatement"))
						{
							if (statement.Element("StatementName").Value.Equals(stmtOptionStatementName))
							{
								foreach (XElement option in statement.Element("StatementOptions").Elements())
								{
									if (option.Element("StatementOptionName").Value.Equals(stmtOptionName))
									{
										XElement stmtOptionMapTo = option.Element(stmtOptionToElement);
										stmtOptionMapTo.Value = strRoleValue;
										break;
									}
								}
								break;
							}
						}
					}
					else if (type.Equals("StatementList"))
					{
						// Each To entry receives the same rebuilt string, so one role can feed
						// several statements.
						XElement list = rolesMap.Element("List");
						foreach (XElement map in list.Elements("To"))
						{
							string listStatementName = map.Element("StatementName").Value;
							string listToElement = map.Element("ToElement").Value;
							foreach (XElement statement in procStatements.Elements("ProcedureStatement"))
							{
								if (statement.Element("StatementName").Value.Equals(listStatementName))
								{
									XElement listMapTo = statement.Element(listToElement);
									listMapTo.Value = strRoleValue;
									break;
								}
							}
						}
					}
				}
				
			}
			catch(Exception e)
			{
				System.Console.WriteLine(e.Message);
				
			}
		}

		/// <summary>
		/// Unlike UpdateModelForAssignOrRemove this adds the single new value: statement and list
		/// targets get it appended after a space, so " x" plus "y" becomes " x y", while a
		/// statement option is overwritten with the value.
		/// </summary>
		internal virtual void UpdateModelForRoleChange(string roleName, string roleValue, XElement procStatements)
		{
			// find out which statement, or statement option, or statement list to update
			XElement rolesMap = GetRoleConversionMap(m_eProcType.ToString(), roleName);

			if (rolesMap != null)
			{
				string type = rolesMap.Element("Type").Value;
				// now update the correct element
				if (type.Equals("Statement"))
				{
					// update statement element in model
					string stmtStatementName = rolesMap.Element("To").Element("StatementName").Value;
					string toElement = rolesMap.Element("To").Element("ToElement").Value;
					foreach (XElement statement in procStatements.Elements("ProcedureStatement"))
					{
						if (statement.Element("StatementName").Value.Equals(stmtStatementName))
						{
							XElement stmtMapTo = statement.Element(toElement);
							stmtMapTo.Value = string.Format("{0} {1}", stmtMapTo.Value, roleValue);
							break;
						}
					}
				}
				else if (type.Equals("StatementOption"))
				{
					// update a statement option
					string stmtOptionStatementName = rolesMap.Element("To").Element("StatementName").Value;
					string stmtOptionName = rolesMap.Element("To").Element("StatementOptionName").Value;
					string stmtOptionToElement = rolesMap.Element("To").Element("ToElement").Value;

					foreach (XElement statement in procStatements.Elements("ProcedureStatement"))
					{
						if (statement.Element("StatementName").Value.Equals(stmtOptionStatementName))
						{
							foreach (XElement option in statement.Element("StatementOptions").Elements())
							{
								if (option.Element("StatementOptionName").Value.Equals(stmtOptionName))
								{
									XElement stmtOptionMapTo = option.Element(stmtOptionToElement);
									// A statement option holds only the latest value here, not an
									// accumulated list.
									stmtOptionMapTo.Value = roleValue;
									break;
								}
							}
							break;
						}
					}
				}
				else if (type.Equals("StatementList"))
				{
					XElement list = rolesMap.Element("List");
					foreach (XElement map in list.Elements("To"))
					{
						string listStatementName = map.Element("StatementName").Value;
						string listToElement = map.Element("ToElement").Value;
						foreach (XElement statement in procStatements.Elements("ProcedureStatement"))
						{
							if (statement.Element("StatementName").Value.Equals(listStatementName))
							{
								XElement listMapTo = statement.Element(listToElement);
								listMapTo.Value = string.Format("{0} {1}", listMapTo.Value, roleValue);
								break;
							}
						}
					}
				}
			}					
		}
	
		/// <summary>
		/// Returns the first statement with that StatementName; otherwise it prints a message and
		/// returns null, which callers then dereference.
		/// </summary>
		private XElement GetStatementByName(string statementName)
		{
			XElement root = m_Document.Element("ProcedureWrapper");
			XElement procElement = root.Element("Procedure");
			XElement procStatements = procElement.Element("ProcedureStatements");
			foreach (XElement statement in procStatements.Elements("ProcedureStatement"))
			{
				string toFind = statement.Element("StatementName").Value;
				if (statementName.Equals(toFind))
				{
					return statement;
				}
			}
			System.Console.WriteLine("The proc does not contain a statement by the name: " + statementName + ".  You did something wrong in asking for the statement by that name.  Returning null element.");
			return null;
		}

		/// <summary>
		/// First option whose StatementOptionName matches exactly, or null.
		/// </summary>
		internal static XElement GetStatementOptionByName(string propertyName, XElement statementOptions)
		{
			var option = from options in statementOptions.Elements("StatementOption")
				where (propertyName == options.Element("StatementOptionName").Value)
				select options;

			return option.FirstOrDefault();
		}

        /// <summary>
        /// Callers in this class pass the proc type name as statementName; m_TaskManager must be
        /// set first or this throws.
        /// </summary>
        public XElement GetRoleConversionMap(string statementName, string roleName)
		{
			return m_TaskManager.TaskConversion.GetRoleConversionMap(statementName, roleName);
		}

		/// <summary>
		/// First procedure option with that exact ProcedureOptionName, or null; DATA= is found this
		/// way.
		/// </summary>
		internal static XElement GetProcOptionByName (string optionName, XElement procOptions)
		{
			var option = from options in procOptions.Elements("ProcedureOption")
				where (optionName == options.Element("ProcedureOptionName").Value)
				select options;

			return option.FirstOrDefault();
		}

		/// <summary>
		/// Pre-statements are matched on their element name, so the sort step is the child element
		/// literally named ProcSort.
		/// </summary>
		internal static XElement GetPreProcStatementByName(string stmtName, XElement XPreProcStatements)
		{
			var statement = from statements in XPreProcStatements.Elements()
							where(statements.Name.LocalName == stmtName)
							select statements;
			return statement.FirstOrDefault();
		}

		/// <summary>
		/// Same lookup by element name over the post-procedure statements.
		/// </summary>
		internal static XElement GetPostProcStatementByName(string stmtName, XElement XPostProcStatements)
		{
			var statement = from statements in XPostProcStatements.Elements()
				where (statements.Name.LocalName == stmtName)
				select statements;
			return statement.FirstOrDefault();
		}

        /// <summary>
        /// Sorts the source table named by library and dataset into WORK.SORTTempTableSorted. KEEP
        /// lists non-'By' role values followed by the 'By' variables. Trace: "LIB", "DS", other
        /// role "v", 'By' role "g" gives "PROC SORT DATA=LIB.DS(KEEP= v  g)
        /// OUT=WORK.SORTTempTableSorted; BY  g; QUIT; RUN;".
        /// </summary>
        internal static string GenerateProcSortCode(XElement XRoles, string Library, string Dataset)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("PROC SORT ");
            sb.AppendFormat("DATA={0}.{1}(KEEP=", Library, Dataset);
            XElement XByStmt = GetRoleByName("'By' Grouping", XRoles);
            string strByVars = GetByStatementFromRole(XByStmt, true);

            // For now the only grouping role is the user by role
            foreach (XElement role in XRoles.Elements("Role"))
            {
                string roleName = role.Element("RoleName").Value;
                XElement values = role.Element("RoleValues");

                if (!string.Equals("'By' Grouping", roleName))
                {
                    foreach (XElement roleValue in values.Elements("RoleValue"))
                    {
                        if (!string.IsNullOrEmpty(roleValue.Value))
                        {
                            sb.AppendFormat(" {0}", roleValue.Value);
                        }
                    }
                }
            }
            sb.AppendFormat(" {0}) ", strByVars);
            sb.Append("OUT=");
            sb.Append("WORK.SORTTempTableSorted; ");
            sb.AppendFormat("BY {0}; QUIT; RUN;", strByVars);
            return sb.ToString();
        }

		/// <summary>
		/// Reads the source from the current DATA= value, keeps every non-empty value of every
		/// role, 'By' included, and sorts by VarList. With DATA= "LIB.DS", values "v" and "g" and
		/// VarList "g", the result is "PROC SORT DATA=LIB.DS(KEEP= v g)
		/// OUT=WORK.SORTTempTableSorted; BY g; QUIT; RUN;".
		/// </summary>
		public string GenerateProcSortCode(XElement XRoles, string VarList)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("PROC SORT ");
			sb.Append(string.Format("DATA={0}(KEEP=", GetDataStatement()));
			foreach (XElement role in XRoles.Elements("Role"))
			{
				XElement values = role.Element("RoleValues");
				foreach (XElement roleValue in values.Elements("RoleValue"))
				{
					if (!string.IsNullOrEmpty(roleValue.Value))
					{
						sb.Append(string.Format(" {0}", roleValue.Value));
					}
				}
			}
			sb.Append(") ");
			sb.Append("OUT=");
			sb.Append("WORK.SORTTempTableSorted; ");
			sb.Append(string.Format("BY {0}; QUIT; RUN;",VarList));
			return sb.ToString();
		}

		/// <summary>
		/// Appends without checking for duplicates; a role lacking RoleValues is left unchanged.
		/// </summary>
		internal static void AddRoleValue(string roleValue, XElement roleElement)
		{
			XElement roleValues = roleElement.Element("RoleValues");
			if (roleValues != null)
			{
				roleValues.Add(new XElement("RoleValue", roleValue));
			}
		}

		/// <summary>
		/// Index counts every existing value, empty ones too. With values a and b, index 1 gives a,
		/// new, b. Index -1 appends. An index equal to or past the count makes ElementAt throw.
		/// </summary>
		internal static void InsertRoleValue(string roleValue, XElement roleElement, int index)
		{
			XElement roleValues = roleElement.Element("RoleValues");
			if (roleValues != null)
			{
				XElement XNewRoleValue = new XElement("RoleValue", roleValue);
				if (index == -1)
				{
					roleValues.Add(XNewRoleValue);
				}
				else
				{
					roleValues.Elements().ElementAt(index).AddBeforeSelf(XNewRoleValue);
				}
			}
		}

		/// <summary>
		/// Removes only the first value equal to the name; with no match the list is unchanged, and
		/// RoleValues must exist.
		/// </summary>
		internal static void RemoveRoleValue(string roleValue, XElement roleElement)
		{
			XElement roleValues = roleElement.Element("RoleValues");
			foreach (XElement value in roleValues.Elements())
			{
				if (value.Value.Equals(roleValue))
				{
					value.Remove();
					break;
				}
			}
		}

		/// <summary>
		/// Sets the named option in every statement that has it, the shared step behind
		/// UpdateStatementOption.
		/// </summary>
		internal static void UpdateAllStatementOptionsByName(string propertyName, string propertyValue, XElement procStatements)
		{
			foreach (XElement statement in procStatements.Elements("ProcedureStatement"))
			{
				XElement statementOptions = statement.Element("StatementOptions");
				XElement currentOption = GetStatementOptionByName(propertyName, statementOptions);
				if (currentOption != null)
				{
					currentOption.Element("StatementOptionCurrentValue").Value = propertyValue;
				}
			}
		}

        /// <summary>
        /// Only "TYPE=" is translated. For example "Cumulative Percentage" becomes "CPERCENT". Any
        /// other property, or an unlisted value, is returned unchanged.
        /// </summary>
        internal static string MapUIValueToModelValue(string strPropertyName, string strPropertyValue)
        {
            switch (strPropertyName)
            {
                // in order to avoid UI element conflicts, and because the name of the option for UI purposes
                // is different than the name used for GARRETRA syntax, and also because the value of the option for
                // UI purposes is different than the value needed for GARRETRA syntax, I have to use a nested switch
                // statement here to map these different values over to what I need in the task. Ugly.  
                case "TYPE=":
                    switch (strPropertyValue)
                    {
                        case "Frequency":
                            return "FREQ";
                        case "Cumulative Frequency":
                            return "CFREQ";
                        case "Percentage":
                            return "PERCENT";
                        case "Cumulative Percentage":
                            return "CPERCENT";
                    }
                    break;
            }
            return strPropertyValue;
        }

		/// <summary>
		/// Collects the first statement's options whose current value differs from the default. Add
		/// stores copies, leaving the model intact. Any failure, such as a template with no
		/// statements, returns null.
		/// </summary>
		internal XElement GetStatementDeltasElement()
		{
            XElement root;
            XElement procElement;
            XElement procStatements;
            XElement statementElement;
            try
            {
                root = m_Document.Element("ProcedureWrapper");
                procElement = root.Element("Procedure");
                procStatements = procElement.Element("ProcedureStatements");
                statementElement = procStatements.Elements("ProcedureStatement").First();

                const string xmls = "<?xml version=\"1.0\" encoding=\"UTF-8\"?> <StatementOptions></StatementOptions>";

                var optionsx = XDocument.Load(new StringReader(xmls));
                var options = optionsx.Element("StatementOptions");

                var statementOptionsElement = statementElement.Element("StatementOptions").Elements("StatementOption");

                foreach (var statementOption in statementOptionsElement)
                {
                    string curVal = statementOption.Element("StatementOptionCurrentValue").Value;
                    string defVal = statementOption.Element("StatementOptionDefaultValue").Value;
                    if (!string.Equals(curVal, defVal))
                    {
                        options.Add(statementOption);
                    }
                }
                return options;
            }
            catch (Exception err)
            {
                string msg = err.Message;
                return null;
            }
		}

        /// <summary>
        /// Writes every role, filled or not, to RoleStore.xml under defaultProcs, replacing any
        /// earlier file, and returns a fixed relative path string regardless of where SystemFolder
        /// points.
        /// </summary>
        public string SaveRolesForUI()
        {
            const string xmls = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Roles></Roles>";

            XDocument xDoc = XDocument.Load(new StringReader(xmls));
            XElement xRoles = xDoc.Element("Roles");
            xRoles.Add(m_Document.Element("ProcedureWrapper").Element("Roles").Elements());
            xDoc.Save(Path.ChangeExtension(Path.Combine(Util.SystemFolder, "defaultProcs", "RoleStore"), "xml"));

            return "system\\defaultProcs\\RoleStore.xml";
        }

        /// <summary>
        /// Matches StatementName on any child of ProcedureStatements; an unknown name prints a
        /// message and returns null.
        /// </summary>
        public static XElement getStatementOptionsElementByStatementName(XElement root, string statementName)
        {
            XElement procElement = root.Element("Procedure");
            XElement procStatements = procElement.Element("ProcedureStatements");
            foreach (var statementElement in procStatements.Elements())
            {
                string statementElementName = statementElement.Element("StatementName").Value;
                if (statementName.Equals(statementElementName))
                {
                    var statementOptionsElement = statementElement.Element("StatementOptions");
                    return statementOptionsElement;
                }
            }
            Console.WriteLine("getStatementOptionsByName(): INVALID statement name");
            return null;
        }

        /// <summary>
        /// Per-statement counterpart of GetStatementDeltasElement; an unknown name leaves root
        /// null, and the resulting exception returns null.
        /// </summary>
        public XElement getStatementDeltasElementByName(string statementName)
        {
            try
            {
                var root = GetStatementByName(statementName);              
                const string xmls = "<?xml version=\"1.0\" encoding=\"UTF-8\"?> <StatementOptions></StatementOptions>";

                var options = XDocument.Load(new StringReader(xmls));
                var optionsx = options.Element("StatementOptions");

                var statementOptionsElement = root.Element("StatementOptions").Elements("StatementOption");

                foreach (var statementOption in statementOptionsElement)
                {
                    string curVal = statementOption.Element("StatementOptionCurrentValue").Value;
                    string defVal = statementOption.Element("StatementOptionDefaultValue").Value;
                    if (!curVal.Equals(defVal))
                    {
                        optionsx.Add(statementOption);
                    }
                }
                return optionsx;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }   
		#endregion

		/// <summary>
		/// Read-only view of the type set at construction through SetProcType.
		/// </summary>
		public eProcType ProcType 
		{
			get 
			{
				return m_eProcType;
			}
		}

		/// <summary>
		/// Supplies the role conversion maps; role changes only reach the statements once this has
		/// been set.
		/// </summary>
		public TaskManager TaskManager
		{
			get 
			{
				return m_TaskManager;
			}
			set
			{
				m_TaskManager = value;
			}
		}
	}
}
