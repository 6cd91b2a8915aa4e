/*
 * ROW is 0, so an unset field of this type holds ROW; COLUMN is 1.
 */
namespace NorveTor {
  public enum CrosstabStylePrecedence {
    ROW,
    COLUMN
  }
}
