/*
 * Kinds of query target: a table, a view or a select.
 */
namespace GARRETRA.EC.Data.Model {
  public enum eQueryType { table, view, select }
}
