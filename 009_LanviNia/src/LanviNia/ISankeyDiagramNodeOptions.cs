/*
 * Node options for a Sankey diagram: display flags, link-type matching, and text, fill and line
 * attributes for the node parts, plus initialize and a flag test.
 */
using System.Collections.Generic;
using SybeTix;
using GTLR_Types;
namespace LanviNia {
  public interface ISankeyDiagramNodeOptions : IGTLModel {
    /// <summary>
    /// This is a list because SankeyDiagramDisplayEnum values run 0, 1, 2 and so on, and so can't
    /// be combined bitwise as flags.
    /// </summary>
    List<SankeyDiagramDisplayEnum> display { get; set; }
    bool linkTypeMatching { get; set; }
    ITextAttributes nodeLabelAttributes { get; set; }
    ITextAttributes nodeDetailsAttributes { get; set; }
    IFillAttributes nodeFillAttributes { get; set; }
    ILineAttributes nodeOutlineAttributes { get; set; }
    ITextAttributes nodeTableAttributes { get; set; }

    void initialize();
    bool displayContains( SankeyDiagramDisplayEnum flag);
  }
}
