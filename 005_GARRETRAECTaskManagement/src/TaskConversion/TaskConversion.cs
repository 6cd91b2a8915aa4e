/*
 * Translates role and property names between procedure models using XML maps stored under the
 * system folder's TaskConversion directory, one subfolder per source procedure. Each map is loaded
 * on its first lookup and cached for the life of the instance, so later edits to the files are not
 * seen. Property maps are keyed by source and target procedure. Role maps are keyed by procedure
 * alone and keep the whole Convert element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.TaskManagement.TaskConversion
{
    public class TaskConversion
    {
        /// <summary>
        /// Keyed as procedure name plus RoleMap, and each inner dictionary maps a From value to its
        /// full Convert element.
        /// </summary>
        Dictionary<String, Dictionary<String, XElement>> m_RoleMap;
        /// <summary>
        /// Keyed as from-name, To, to-name, and each inner dictionary maps a From name to its To
        /// name.
        /// </summary>
        Dictionary<String, Dictionary<String, String>> m_TaskConversionMap;
        public TaskConversion()
        {
            m_RoleMap = new Dictionary<String, Dictionary<String, XElement>>();
            m_TaskConversionMap = new Dictionary<String, Dictionary<String, String>>();
        }

        /// <summary>
        /// Roles and properties share one lookup, and both read the PropertyToProperty map for the
        /// procedure pair.
        /// </summary>
        public String ConvertRole(String fromProcName, String toProcName, String roleName)
        {
            return Convert(fromProcName, toProcName, roleName);
        }

        public String ConvertProperty(String fromProcName, String toProcName, String propertyName)
        {
            return Convert(fromProcName, toProcName, propertyName);
        }

        /// <summary>
        /// Names with no entry come back unchanged. For example, Convert("A", "B", "X") loads
        /// A/AToB.xml once and returns X when that file has no From of X.
        /// </summary>
        public String Convert(String fromProcName, String toProcName, String name)
        {
            String sTaskConversionKey = String.Format("{0}To{1}", fromProcName, toProcName);
            if (!m_TaskConversionMap.ContainsKey(sTaskConversionKey))
            {
                this.CreateTaskConversionMap(fromProcName, toProcName);
            }

            Dictionary<String, String> dTaskConverstion = m_TaskConversionMap[sTaskConversionKey];

            // Return here if no role to property
            if (!dTaskConverstion.ContainsKey(name))
            {
                return name;
            }

            return dTaskConverstion[name];
        }

        /// <summary>
        /// A missing folder or file still stores an empty map, so the check is not repeated and
        /// every name passes through. A repeated From value makes Dictionary.Add throw. A second
        /// call for the same pair throws on the outer Add, which is why Convert checks the cache
        /// first.
        /// </summary>
        public void CreateTaskConversionMap(String fromProcName, String toProcName)
        {
            string sPath = Path.Combine(Util.SystemFolder, "TaskConversion", fromProcName);
            String sTaskConversionMapName = String.Format("{0}To{1}", fromProcName, toProcName);

            Dictionary<String, String> dTaskConverstion = new Dictionary<String, String>();

            if (Directory.Exists(sPath))
            {
                // ChangeExtension turns .../A/AToB into .../A/AToB.xml, and the file's root
                // element must carry the same AToB name.
                string sSourceFile = System.IO.Path.ChangeExtension(Path.Combine(Util.SystemFolder, "TaskConversion", fromProcName, sTaskConversionMapName), "xml");
                if (File.Exists(sSourceFile))
                {
                    string sXml = File.ReadAllText(sSourceFile);
                    XDocument xDocMap = XDocument.Load(new StringReader(sXml));
                    XElement eSource = xDocMap.Element(sTaskConversionMapName);
                    XElement eMap = eSource.Element("PropertyToProperty");

                    String sFrom;
                    String sTo;
                    foreach (XElement eConvert in eMap.Elements("Convert"))
                    {
                        sFrom = eConvert.Element("From").Value;
                        sTo= eConvert.Element("To").Value;
                        dTaskConverstion.Add(sFrom, sTo);
                    }
                   
                }
            }
            m_TaskConversionMap.Add(sTaskConversionMapName,dTaskConverstion);
        }

        /// <summary>
        /// Returns null when the role has no entry, including when the procedure has no map file.
        /// </summary>
        public XElement GetRoleConversionMap(String procName, String roleName)
        {
            string sRoleMapKey = string.Format("{0}RoleMap", procName);

            if (!m_RoleMap.ContainsKey(sRoleMapKey))
            {
                this.CreateRoleMap(procName);
            }

            Dictionary<String, XElement> dRoleMap = m_RoleMap[sRoleMapKey];

            // Return here if no role to property
            if (!dRoleMap.ContainsKey(roleName))
            {
                return null;
            }

            return dRoleMap[roleName];
        }

        /// <summary>
        /// Reads &lt;proc&gt;/&lt;proc&gt;RoleMap.xml with root &lt;proc&gt;RoleMap and child
        /// RoleToProperty. The same missing-file and duplicate-key rules apply as for property
        /// maps.
        /// </summary>
        public void CreateRoleMap(String procName)
        {
            string sPath = Path.Combine(Util.SystemFolder, "TaskConversion", procName);
            String sRoleMapName = String.Format("{0}RoleMap", procName);

            Dictionary<String, XElement> dRoleMap = new Dictionary<String, XElement>();

            if (Directory.Exists(sPath))
            {
                string sSourceFile = System.IO.Path.ChangeExtension(Path.Combine(Util.SystemFolder, "TaskConversion", procName, sRoleMapName), "xml");
                if (File.Exists(sSourceFile))
                {
                    string sXml = File.ReadAllText(sSourceFile);
                    XDocument xDocMap = XDocument.Load(new StringReader(sXml));
                    XElement eSource = xDocMap.Element(sRoleMapName);
                    XElement eMap = eSource.Element("RoleToProperty");

                    String sRole;
                    foreach (XElement eConvert in eMap.Elements("Convert"))
                    {
                        sRole = eConvert.Element("From").Value;
                        dRoleMap.Add(sRole, eConvert);
                    }
                }
            }

            m_RoleMap.Add(sRoleMapName, dRoleMap);
        }


    }

}
