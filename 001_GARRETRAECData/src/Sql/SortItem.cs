using System;
using System.Xml.Linq;

namespace GARRETRA.EC.Data.Sql
{
    /// <summary>
    /// Reads a Sort element (or a Column element, which has no Order) that DataFilter writes and
    /// gives its ORDER BY term.
    /// </summary>
    public class SortItem
    {
        private readonly XElement m_xml;

        public string m_source;
        public string m_variable;
        public string m_label;
        public string m_type;
        public string m_order;

        public SortItem(XElement xml)
        {
            m_xml = xml;
        }

        public void LoadState()
        {
            m_source   = (string)m_xml.Attribute("Source");
            m_variable = (string)m_xml.Attribute("Variable");
            m_label    = (string)m_xml.Attribute("Label");
            m_type     = (string)m_xml.Attribute("Type");
            m_order    = (string)m_xml.Attribute("Order");
        }

        /// <summary>
        /// The column, then DESC when the order is DSC or DESC.
        /// </summary>
        public string GetCode()
        {
            LoadState();
            string code = Column(m_source, m_variable, m_type);
            if (string.Compare(m_order, Primitives.SortItem.c_Descending, true) == 0 || string.Compare(m_order, "DESC", true) == 0)
            {
                code += " DESC";
            }
            return code;
        }

        /// <summary>
        /// A column reference: the name as a valid name or name literal, after the alias
        /// (T and the source id) of its input table when there is a source.
        /// </summary>
        internal static string Column(string source, string variable, string type)
        {
            string column = Query.QUOTE(variable, "COLUMN", type);
            return string.IsNullOrEmpty(source) ? column : "T" + source + "." + column;
        }
    }

    /// <summary>
    /// Reads a Column element of the Select section and gives its SELECT term.
    /// </summary>
    public class SelectItem : SortItem
    {
        public SelectItem(XElement xml)
            : base(xml)
        {
        }

        public new string GetCode()
        {
            LoadState();
            return Column(m_source, m_variable, m_type);
        }
    }
}
