/*
 * Display choices held in ISankeyDiagramNodeOptions.display, numbered 0 to 14 in order; reordering
 * members changes their integer values.
 */
namespace LanviNia {
  public enum SankeyDiagramDisplayEnum {
    DATASET_ALLPROCESSNODES,
    LEVEL_LINKSUMMARYTABLES,
    LINK_ARROWHEADS,
    LINK_VOLUME,
    NODE_SHAREDLAYOUT,
    NODE_OUTLINE,
    NODE_LABEL,
    NODE_ICONS,
    NODE_BAR,
    NODE_BARSEGMENTLABELS,
    NODE_DETAILS,
    NODE_SECONDARYDETAILS,
    NODE_INFLOWTABLE,
    NODE_OUTFLOWTABLE,
    TABLE_ROOT
  }
}
