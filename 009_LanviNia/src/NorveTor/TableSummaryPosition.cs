/*
 * The same BEFORE/AFTER pair as CrosstabSummaryPosition, but a separate type, so converting
 * between them needs a cast.
 */
namespace NorveTor {
  public enum TableSummaryPosition {
    BEFORE,
    AFTER
  }
}
