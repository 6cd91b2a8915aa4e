using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GARRETRA.EC.Format;

namespace GARRETRA.EC.Data.Primitives {
  /// <summary>
  /// A member of a filter tree: a condition or a group of them.
  /// </summary>
  public abstract class FilterItemBase : ItemBase {
    public abstract XElement GetXml();
    public abstract string GetFormattedText( bool uselabels, GARRETRAFormatter_Engine formatter );
    public override string Description {
      get { return ( this.GetFormattedText( false, null ) ); }
    }
  }
  /// <summary>
  /// Conditions and nested groups joined by one operand, AND or OR. Its XML is what
  /// Sql.FilterGroup reads: &lt;FilterGroup Operand&gt; with &lt;Filter&gt; and &lt;FilterGroup&gt; members.
  /// </summary>
  public class FilterGroup : FilterItemBase {
    public const string c_And = "AND";
    public const string c_Or  = "OR";
    public FilterGroup() {
      this.Operand = c_And;
      this.Members = new List<FilterItemBase>();
    }
    public string Operand { get; set; }
    public List<FilterItemBase> Members { get; private set; }
    /// <summary>
    /// A deep copy: nested groups and conditions are copied too.
    /// </summary>
    public static FilterGroup Clone( FilterGroup group ) {
      FilterGroup clone = new FilterGroup();
      clone.Operand = group.Operand;
      foreach( FilterItemBase member in group.Members ) {
        FilterItem item = member as FilterItem;
        if( item == null ) {
          clone.Members.Add( Clone( (FilterGroup)member ) );
          continue;
        }
        FilterItem copy = new FilterItem( item.SourceId, item.Variable, item.Type, item.Label, item.Length, item.Format, item.Informat );
        copy.Operator = item.Operator;
        copy.State    = item.State;
        copy.Values.AddRange( item.Values );
        clone.Members.Add( copy );
      }
      return ( clone );
    }
    public void Clear() {
      this.Operand = c_And;
      this.Members.Clear();
    }
    /// <summary>
    /// The number of conditions in the group and its nested groups.
    /// </summary>
    public int GetItemCount() {
      return ( this.Members.Sum( member => member is FilterGroup ? ( (FilterGroup)member ).GetItemCount() : 1 ) );
    }
    /// <summary>
    /// The conditions on a variable (name compared ignoring case), nested groups included.
    /// </summary>
    public List<FilterItem> FilterItemsByVariable( string variable ) {
      List<FilterItem> output = new List<FilterItem>();
      foreach( FilterItemBase member in this.Members ) {
        if( member is FilterGroup )
          output.AddRange( ( (FilterGroup)member ).FilterItemsByVariable( variable ) );
        else if( String.Compare( ( (FilterItem)member ).Variable, variable, true ) == 0 )
          output.Add( (FilterItem)member );
      }
      return ( output );
    }
    public override XElement GetXml() {
      return ( new XElement( "FilterGroup", new XAttribute( "Operand", this.Operand ),
        this.Members.Select( member => member.GetXml() ) ) );
    }
    /// <summary>
    /// The members' texts joined by the operand; a nested group stands in parentheses.
    /// </summary>
    public override string GetFormattedText( bool uselabels, GARRETRAFormatter_Engine formatter ) {
      return ( string.Join( " " + this.Operand + " ", this.Members.Where( member => !( member is FilterGroup ) || ( (FilterGroup)member ).GetItemCount() > 0 )
        .Select( member => member is FilterGroup ? "(" + member.GetFormattedText( uselabels, formatter ) + ")" : member.GetFormattedText( uselabels, formatter ) ) ) );
    }
    public override string DisplayName {
      get { return ( this.Operand ); }
    }
  }
}
