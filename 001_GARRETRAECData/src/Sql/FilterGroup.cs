/*
 * Rebuilds a WHERE condition from the filter XML that Primitives.FilterGroup and
 * Primitives.FilterItem write. A group reads its Operand, which defaults to AND, and recursively
 * turns its Filter and FilterGroup children into Sql.FilterItem and Sql.FilterGroup members,
 * skipping elements with any other name. GetCode reloads the tree on every call, so its text
 * follows the current XML. Each item is loaded by its group before its own GetCode is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace GARRETRA.EC.Data.Sql
{
    /// <summary>
    /// Reads a FilterGroup element that Primitives.FilterGroup writes, and gives its WHERE
    /// condition: the members' conditions joined by the operand, nested groups in parentheses.
    /// </summary>
    public class FilterGroup
    {
        private readonly XElement m_xml;

        public string m_operand;

        public FilterGroup(XElement xml)
        {
            m_xml = xml;
            Members = new List<object>();
        }

        /// <summary>
        /// Sql.FilterGroup and Sql.FilterItem members, in document order.
        /// </summary>
        public List<object> Members { get; private set; }

        /// <summary>
        /// Reads the operand and, with members, the whole tree below the group.
        /// </summary>
        public void LoadState(bool members)
        {
            m_operand = (string)m_xml.Attribute("Operand") ?? Primitives.FilterGroup.c_And;
            // Clearing first keeps a repeated load, such as the one GetCode makes on every call,
            // from adding the members twice.
            Members.Clear();
            if (!members)
                return;
            foreach (XElement xmember in m_xml.Elements())
            {
                if (xmember.Name == "FilterGroup")
                {
                    FilterGroup group = new FilterGroup(xmember);
                    group.LoadState(true);
                    Members.Add(group);
                }
                else if (xmember.Name == "Filter")
                {
                    FilterItem item = new FilterItem(xmember);
                    item.LoadState();
                    Members.Add(item);
                }
            }
        }

        public string GetCode()
        {
            LoadState(true);
            IEnumerable<string> codes = Members.Select(member => member is FilterGroup ? "(" + ((FilterGroup)member).GetCode() + ")" : ((FilterItem)member).GetCode());
            // A nested group with no conditions yields an empty string, wrapped as "()", and is
            // left out. An OR group holding one condition and one empty group therefore gives just
            // that condition, and an empty top group gives an empty string.
            return string.Join(" " + m_operand + " ", codes.Where(code => code != "()"));
        }
    }

    /// <summary>
    /// Reads a Filter element that Primitives.FilterItem writes, and gives its condition.
    /// </summary>
    public class FilterItem
    {
        private readonly XElement m_xml;

        public string m_source;
        public string m_variable;
        public string m_type;
        public string m_label;
        public uint m_length;
        public string m_format;
        public string m_informat;
        public string m_operator;
        public string m_state;
        public List<string> m_values;

        public FilterItem(XElement xml)
        {
            m_xml = xml;
        }

        public void LoadState()
        {
            m_source   = (string)m_xml.Attribute("Source");
            m_variable = (string)m_xml.Attribute("Variable");
            m_type     = (string)m_xml.Attribute("Type");
            m_label    = (string)m_xml.Attribute("Label");
            m_length   = (uint?)m_xml.Attribute("Length") ?? 0;
            m_format   = (string)m_xml.Attribute("Format");
            m_informat = (string)m_xml.Attribute("Informat");
            m_operator = (string)m_xml.Attribute("Operator");
            // A missing State reads as a constant, so the upper-casing in GetCode always has a
            // string to work on; a missing Length reads as 0.
            m_state    = (string)m_xml.Attribute("State") ?? Model.DataFilter.TypeConstant;
            m_values   = m_xml.Elements("Value").Select(value => value.Value).ToList();
        }

        /// <summary>
        /// Values are quoted by Query.QUOTE as the state says (constant, column or param).
        /// </summary>
        public string GetCode()
        {
            string column = SortItem.Column(m_source, m_variable, m_type);
            List<string> values = m_values.Select(value => Query.QUOTE(value, m_state.ToUpperInvariant(), m_type)).ToList();
            string op = m_operator.ToUpperInvariant();
            // Only NOTIN, NOTBETWEEN and NOTLIKE start with NOT; ISNOTMISSING does not and has its
            // own case. For NOTIN with values a and b the result is column NOT IN (a, b), each
            // value as QUOTE renders it.
            string not = op.StartsWith("NOT", StringComparison.Ordinal) ? "NOT " : string.Empty;
            switch (op)
            {
                case "IN":
                case "NOTIN":
                    return string.Format("{0} {1}IN ({2})", column, not, string.Join(", ", values));
                case "BETWEEN":
                case "NOTBETWEEN":
                    // BETWEEN writes the first two values and LIKE writes the first one; any
                    // further values are not written, and the missing tests ignore the values
                    // entirely.
                    return string.Format("{0} {1}BETWEEN {2} AND {3}", column, not, values[0], values[1]);
                case "LIKE":
                case "NOTLIKE":
                    return string.Format("{0} {1}LIKE {2}", column, not, values[0]);
                case "ISMISSING":
                    return column + " IS MISSING";
                case "ISNOTMISSING":
                    return column + " IS NOT MISSING";
                default:
                    // EQ, NE, GT, GE, LT and LE reach this case and are written as the operator
                    // word itself between the column and the first value, as in column GT value.
                    return string.Format("{0} {1} {2}", column, op, values[0]);
            }
        }
    }
}
