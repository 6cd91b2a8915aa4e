/*
 * Adds a RelativeAllowed setting and a date-type string to the abstract range constraint.
 */
using SybeTix;
using GTLR_Types;
namespace NorveTor {
  public interface IDateRangeConstraint : IAbstractRangeConstraintType {
    RelativeAllowed relativeAllowed { get; set;}
    string dateType { get; set;}

  }
}
