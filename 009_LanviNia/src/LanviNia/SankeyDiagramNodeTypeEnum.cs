/*
 * Values follow declaration order from UNTYPED = 0, so CUSTOM is 6, CUSTOM0 is 7 and CUSTOM9 is
 * 16.
 */
namespace LanviNia {
  public enum SankeyDiagramNodeTypeEnum {
    UNTYPED,
    HIDDEN,
    LABELLED,
    DETAILED,
    COMPLETE,
    LINK_DETAILS,
    CUSTOM,
    CUSTOM0,
    CUSTOM1,
    CUSTOM2,
    CUSTOM3,
    CUSTOM4,
    CUSTOM5,
    CUSTOM6,
    CUSTOM7,
    CUSTOM8,
    CUSTOM9
  }
}
