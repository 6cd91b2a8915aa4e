/*
 * BEFORE is 0, so an unset field of this type holds BEFORE; AFTER is 1.
 */
namespace NorveTor {
  public enum CrosstabSummaryPosition {
    BEFORE,
    AFTER
  }
}
