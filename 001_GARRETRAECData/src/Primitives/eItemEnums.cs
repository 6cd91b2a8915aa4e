/*
 * Pending item kinds, sort direction starting at 1, and submit statuses.
 */
namespace GARRETRA.EC.Data.Primitives {
  public enum ePendingType  { Filter, Sort, Select }
  public enum eSortOrder    { Ascending = 1, Descending = 2 }
  public enum eSubmitStatus { None, Success, Submitted, Requested, Canceled, Failure }
}
