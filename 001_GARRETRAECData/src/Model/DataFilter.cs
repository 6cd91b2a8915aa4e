/*
 * Holds a query definition made of selected columns, a sort order, a nested filter tree, Distinct
 * and Options settings and a query type, and round-trips it through a Filter/Query/Select XML
 * layout. The XmlNode constructor parses that layout. It hands WhereClause, Sort and Column
 * elements to the EC.Data.Sql readers and converts their loaded fields into Primitives objects,
 * and GetXml writes the same layout back. The Get*Text methods build display strings from the
 * items, and the Is*Equal methods compare two filters by concatenated names or descriptions.
 * CopyTo and CopyFrom move state between instances by appending item references and cloning the
 * filter tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

using X = GARRETRA.EG.SDS;

namespace GARRETRA.EC.Data.Model
{
    public class DataFilter
    {
        #region ::Constants::

        public const String TypeUnknown = "unknown";
        public const String TypeNumeric = "numeric";
        public const String TypeCharacter = "character";
        public const String TypeCurrency = "currency";
        public const String TypeGeographical = "geographical";
        public const String TypeDate = "date";
        public const String TypeTime = "time";
        public const String TypeDateTime = "datetime";
        public const String TypeConstant = "constant";
        public const String TypeColumn = "column";
        public const String TypeParam = "param";

        #endregion

        #region ::Properties::

        /// <summary>
        /// Round-tripped through the IsSortCustom attribute of the Select element; CopyTo and
        /// CopyFrom carry it and Clear resets it to false.
        /// </summary>
        public Boolean IsSortCustom
        {
            get;
            set;
        }

        /// <summary>
        /// Round-tripped through the IsFilterCustom attribute of the Select element; CopyTo and
        /// CopyFrom carry it and Clear resets it to false.
        /// </summary>
        public Boolean IsFilterCustom
        {
            get;
            set;
        }

        /// <summary>
        /// Public fields rather than properties. Distinct changes the wording produced by
        /// GetSelectText, and GetXml writes Options only when it is non-empty.
        /// </summary>
        public Boolean Distinct = false;
        public String Options = string.Empty;
        public eQueryType Type;
        /// <summary>
        /// The list references are fixed at construction, so CopyFrom and Clear change these lists
        /// in place, and CopyTo appends into the target's existing lists.
        /// </summary>
        public readonly List<GARRETRA.EC.Data.Primitives.SelectItem> SelectItems;
        public readonly List<GARRETRA.EC.Data.Primitives.SortItem> SortItems;
        /// <summary>
        /// Created empty by the default constructor; CopyTo and CopyFrom replace it with a clone
        /// instead of sharing the other filter's tree.
        /// </summary>
        public GARRETRA.EC.Data.Primitives.FilterGroup RootFilterGroup
        {
            get;
            set;
        }
        
        #endregion

        #region ::Constructor::

        /// <summary>
        /// Every other constructor chains here, so the two lists and the root group are non-null on
        /// any new instance.
        /// </summary>
        public DataFilter()
        {
            this.SelectItems = new List<Primitives.SelectItem>();
            this.SortItems = new List<Primitives.SortItem>();
            this.RootFilterGroup = new Primitives.FilterGroup();
        }

        /// <summary>
        /// Expects xnode itself to be the Filter element, because OuterXml is read, with Query and
        /// then Select inside it. A missing Query or Select element ends in a
        /// NullReferenceException, while every other child and attribute is optional.
        /// </summary>
        public DataFilter(XmlNode xnode)
            : this()
        {
            XElement xfilter = XElement.Load(new StringReader(xnode.OuterXml));
            
            XElement xquery = xfilter.Element("Query");
            // Enum.Parse is case-sensitive here and throws on a name that is not an eQueryType
            // member; without the attribute, Type keeps its default value.
            if (xquery.Attribute("Type") != null)
                this.Type = (eQueryType)Enum.Parse(typeof(eQueryType), xquery.Attribute("Type").Value);

            //Query
            XElement xselect = xquery.Element("Select");

            //Distinct
            XAttribute xdistinct = xselect.Attribute("Distinct");
            // Convert.ToBoolean accepts "True" or "False" in any letter case and throws on
            // anything else.
            if (xdistinct != null) this.Distinct = Convert.ToBoolean(xdistinct.Value);
            
            //Options
            XAttribute xoptions = xselect.Attribute("Options");
            if (xoptions != null) this.Options = xoptions.Value;
            
            //Filter Custom
            XAttribute xfiltercustom = xselect.Attribute("IsFilterCustom");
            if (xfiltercustom != null) this.IsFilterCustom = Convert.ToBoolean(xfiltercustom.Value);

            //Order By Custom
            XAttribute xsortcustom = xselect.Attribute("IsSortCustom");
            if (xsortcustom != null) this.IsSortCustom = Convert.ToBoolean(xsortcustom.Value);

            //Where Clause
            XElement xwhere = xselect.Element("WhereClause");
            if (xwhere != null)
            {
                // Only the first FilterGroup under WhereClause is read. LoadState(true) fills the
                // Sql group tree, whose operand goes onto the existing root and whose members are
                // converted recursively into RootFilterGroup.Members.
                var first = xwhere.Element("FilterGroup");
                var root = new EC.Data.Sql.FilterGroup(first);
                if (root != null) root.LoadState(true);
                this.RootFilterGroup.Operand = root.m_operand;
                LoadFilterItems(this.RootFilterGroup.Members, root);                
            }

            //Order By
            XElement xorderby = xselect.Element("OrderBy");
            if (xorderby != null)
            {
                foreach (var item in xorderby.Elements("Sort"))
                {
                    var si = new EC.Data.Sql.SortItem(item);
                    if (si != null) si.LoadState();
                    // Falls back to Character when the sort element carries no type.
                    ColumnType type = ColumnType.Character;
                    if (!String.IsNullOrEmpty(si.m_type))
                        type = (ColumnType)Enum.Parse(typeof(ColumnType), si.m_type);
                    Primitives.eSortOrder order =
                        Primitives.eSortOrder.Ascending;
                    // Only "DSC" or "DESC", compared case-insensitively, give Descending; any
                    // other value, including null or "ASC", stays Ascending.
                    if (String.Compare(si.m_order, "DSC", true) == 0 ||
                        String.Compare(si.m_order, "DESC", true) == 0)
                        order = Primitives.eSortOrder.Descending;
                    var sortitem = new Primitives.SortItem(
                        si.m_source, si.m_variable, si.m_label, type, order
                    );
                    this.SortItems.Add(sortitem);
                }
            }

            //Select
            XElement xselectitems = xselect.Element("Columns");
            if (xselectitems != null)
            {
                foreach (var item in xselectitems.Elements("Column"))
                {
                    // Column elements are parsed with the same Sql.SortItem reader as Sort
                    // elements, and only its source, variable, label and type are used.
                    var si = new EC.Data.Sql.SortItem(item);
                    if (si != null) si.LoadState();
                    ColumnType type = ColumnType.Character;
                    if (!String.IsNullOrEmpty(si.m_type))
                        type = (ColumnType)Enum.Parse(typeof(ColumnType), si.m_type);
                    var selectitem = new Primitives.SelectItem(
                        si.m_source, si.m_variable, si.m_label, type
                    );
                    this.SelectItems.Add(selectitem);
                }
            }
        }

        /// <summary>
        /// Walks the Sql group tree depth first. Each nested group becomes a Primitives.FilterGroup
        /// with the same operand, each FilterItem becomes a Primitives.FilterItem, and all are
        /// appended to members in their original order; members of any other type are skipped.
        /// </summary>
        void LoadFilterItems(List<Primitives.FilterItemBase> members, EC.Data.Sql.FilterGroup sqlgroup)
        {
            foreach (var member in sqlgroup.Members)
            {
                if (member is EC.Data.Sql.FilterGroup)
                {
                    var group = member as EC.Data.Sql.FilterGroup;
                    var filtergroup = new Primitives.FilterGroup();
                    filtergroup.Operand = group.m_operand;
                    LoadFilterItems(filtergroup.Members, group);
                    members.Add(filtergroup);
                }
                else if (member is EC.Data.Sql.FilterItem)
                {
                    var item = member as EC.Data.Sql.FilterItem;
                    // Unlike the sort and select readers there is no Character fallback, so an
                    // empty or unknown m_type throws from Enum.Parse.
                    ColumnType type = 
                        (ColumnType)Enum.Parse(typeof(ColumnType), item.m_type);
                    var filteritem = new Primitives.FilterItem(
                        item.m_source, item.m_variable, type, item.m_label, (int)item.m_length, item.m_format, item.m_informat
                    );
                    filteritem.Operator = item.m_operator;
                    filteritem.State = item.m_state;
                    // Values are added one by one to the new item's own Values collection, keeping
                    // their order.
                    foreach (var value in item.m_values)
                        filteritem.Values.Add(value);
                    members.Add(filteritem);
                }
            }
        }

        #endregion

        /// <summary>
        /// Appends this filter's item references to the target's lists without clearing them first,
        /// so a non-empty target ends up with both sets; only the filter tree is cloned.
        /// </summary>
        public void CopyTo(DataFilter filter)
        {
            foreach (var selectitem in this.SelectItems)
                filter.SelectItems.Add(selectitem);
            foreach (var sortitem in this.SortItems)
                filter.SortItems.Add(sortitem);
            filter.RootFilterGroup = GARRETRA.EC.Data.Primitives.FilterGroup.Clone(this.RootFilterGroup);
            filter.Distinct = this.Distinct;
            filter.Options = this.Options;
            filter.Type = this.Type;
            filter.IsFilterCustom = this.IsFilterCustom;
            filter.IsSortCustom = this.IsSortCustom;
        }

        /// <summary>
        /// Mirror of CopyTo: appends the other filter's select and sort item references to this
        /// instance's lists, replaces the root group with a clone and overwrites the scalar
        /// settings.
        /// </summary>
        public void CopyFrom(DataFilter filter)
        {
            foreach (var selectitem in filter.SelectItems)
                this.SelectItems.Add(selectitem);
            foreach (var sortitem in filter.SortItems)
                this.SortItems.Add(sortitem);
            this.RootFilterGroup = 
                Primitives.FilterGroup.Clone(filter.RootFilterGroup);
            this.Distinct = filter.Distinct;
            this.Options = filter.Options;
            this.Type = filter.Type;
            this.IsFilterCustom = filter.IsFilterCustom;
            this.IsSortCustom = filter.IsSortCustom;
        }

        /// <summary>
        /// Resets Type to the table query type rather than to the enum default, and empties the
        /// root group in place so its reference stays the same.
        /// </summary>
        public virtual void Clear()
        {
            this.Distinct = false;
            this.Options = string.Empty;
            this.Type = eQueryType.table;
            this.IsSortCustom = false;
            this.IsFilterCustom = false;
            this.SelectItems.Clear();
            this.SortItems.Clear();
            this.RootFilterGroup.Clear();
        }

        /// <summary>
        /// Produces the layout read by the XmlNode constructor: Filter with Version 1, then Query
        /// with Type, then Select. Select always carries Distinct, IsFilterCustom and IsSortCustom,
        /// and gets Options, Columns, WhereClause and OrderBy only when they are non-empty.
        /// </summary>
        public XElement GetXml()
        {
            //Root
            XElement root = new XElement("Filter", new XAttribute("Version", "1"));

            XElement xquery = new XElement("Query", new XAttribute("Type", this.Type.ToString()));
            // Distinct is written through ToString ("True"), while the two custom flags below are
            // typed XAttribute values ("true"); Convert.ToBoolean in the constructor reads both
            // back.
            XElement xselect = new XElement("Select", new XAttribute("Distinct", this.Distinct.ToString()));
            
                //::Options::
                if (!string.IsNullOrEmpty(this.Options))
                    xselect.Add(new XAttribute("Options", this.Options));

                //::Filter is Custom::
                xselect.Add(new XAttribute("IsFilterCustom", this.IsFilterCustom));

                //::Sort is Custom::
                xselect.Add(new XAttribute("IsSortCustom", this.IsSortCustom));

                //::Columns - SELECT
                if (this.SelectItems.Count > 0)
                {
                    XElement columns = new XElement("Columns");
                    foreach (var item in this.SelectItems)
                    {
                        columns.Add(item.GetXml());
                    }
                    xselect.Add(columns);
                }

                //::WhereClause
                if (this.RootFilterGroup.GetItemCount() > 0)
                {
                    // WhereClause is emitted only when GetItemCount reports at least one item, so
                    // an empty tree leaves no element and reloads as an empty root.
                    XElement where = new XElement("WhereClause"
                        ,this.RootFilterGroup.GetXml());
                    xselect.Add(where);
                }

                //::OrderBy
                if (this.SortItems.Count > 0)
                {
                    XElement orders = new XElement("OrderBy");
                    foreach (var item in this.SortItems)
                    {
                        orders.Add(item.GetXml());
                    }
                    xselect.Add(orders);
                }                                        

            xquery.Add(xselect);
            root.Add(xquery);            

            return root;
        }

        /// <summary>
        /// Delegates the search to the root filter group.
        /// </summary>
        public List<Primitives.FilterItem> FilterItemsByVariable(String variable)
        {
            return this.RootFilterGroup.FilterItemsByVariable(variable);
        }

        public List<Primitives.SortItem> SortItemsByVariable(String variable)
        {
            List<Primitives.SortItem> output = new List<Primitives.SortItem>();
            // Matches Variable case-insensitively and skips null entries; the result is always a
            // new list, empty when nothing matches.
            var items = this.SortItems.Where((item) => item != null && String.Compare(item.Variable, variable, true) == 0);
            if (items != null && items.Count() > 0)
                output.AddRange(items.ToList<Primitives.SortItem>());
            return output;
        }

        /// <summary>
        /// Joins the select items with ", ", using Label instead of Variable when uselabels is set
        /// and the label is non-empty. For example, AGE plus SEX labelled Gender gives "AGE,
        /// Gender", prefixed by the localized distinct text and a space when Distinct is set. With
        /// no select items it returns one of two localized all-columns texts instead.
        /// </summary>
        public string GetSelectText(Boolean uselabels)
        {
            StringBuilder result = new StringBuilder();           
            if (this.SelectItems.Count > 0)
            {
                if (this.Distinct)
                {
                    result.Append(Strings.SelectText_SelectDistinct);
                    result.Append(" ");
                }
                for (int i = 0; i < this.SelectItems.Count; i++)
                {
                    if (this.SelectItems[i] != null)
                    {
                        String variable = this.SelectItems[i].Variable;
                        if (uselabels && !String.IsNullOrEmpty(this.SelectItems[i].Label))
                            variable = this.SelectItems[i].Label;
                        result.Append(variable);
                        if (i < this.SelectItems.Count - 1) result.Append(", ");
                    }
                }
            }
            else
            {
                if( this.Distinct )
                    result.Append(Strings.SelectText_SelectDistinctAll);
                else
                    result.Append(Strings.SelectText_ShowAllColumns);
            }

            return result.ToString();
        }

        /// <summary>
        /// Concatenates each list's Variable names in order with no separator and compares the
        /// results ordinally and case-sensitively, so item order matters and labels are ignored.
        /// </summary>
        public Boolean IsSelectEqual(DataFilter target)
        {
            String source = string.Empty;
            String comparison = string.Empty;

            foreach (var item in this.SelectItems)
            {
                source += item.Variable;
            }

            foreach (var item in target.SelectItems)
            {
                comparison += item.Variable;
            }

            if (String.Compare(source, comparison) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Delegates to the root group, passing uselabels and the formatter through.
        /// </summary>
        public string GetFilterText(Boolean uselabels, GARRETRA.EC.Format.GARRETRAFormatter_Engine formatter)
        {
            return this.RootFilterGroup.GetFormattedText(uselabels, formatter);
        }

        /// <summary>
        /// Compares only the two root groups' Description strings, ordinally and case-sensitively.
        /// </summary>
        public Boolean IsFilterEqual(DataFilter target)
        {
            return String.Compare(this.RootFilterGroup.Description, target.RootFilterGroup.Description) == 0;
        }

        /// <summary>
        /// Same joining as GetSelectText but with the localized THEN word between items, e.g. "AGE
        /// THEN Gender"; with no sort items it returns the localized data-order text.
        /// </summary>
        public string GetSortText(Boolean uselabels)
        {
            StringBuilder result = new StringBuilder();
            if (this.SortItems.Count > 0)
            {
                for (int i = 0; i < this.SortItems.Count; i++)
                {
                    if (this.SortItems[i] != null)
                    {
                        String variable = this.SortItems[i].Variable;
                        if (uselabels && !String.IsNullOrEmpty(this.SortItems[i].Label))
                            variable = this.SortItems[i].Label;
                        result.Append(variable);
                        if (i < this.SortItems.Count - 1) result.Append(" " + Strings.SortText_THEN + " ");
                    }
                }
            }
            else
            {
                result.Append(Strings.SortText_ShowDataOrder);
            }

            return result.ToString();
        }

        /// <summary>
        /// Concatenates each sort item's Description in order with no separator and compares the
        /// two results ordinally and case-sensitively.
        /// </summary>
        public Boolean IsSortEqual(DataFilter target)
        {
            String source = string.Empty;
            String comparison = string.Empty;

            foreach (var item in this.SortItems)
            {
                source += item.Description;
            }

            foreach (var item in target.SortItems)
            {
                comparison += item.Description;
            }

            if (String.Compare(source, comparison) == 0)
                return true;
            else
                return false;
        }

    }
}
