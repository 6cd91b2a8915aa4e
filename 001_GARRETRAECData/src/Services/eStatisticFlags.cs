/*
 * Bit flags that choose which statistics to compute and that combine with bitwise OR.
 */
using GARRETRA.EC.Data.Primitives;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Data.Services {
  /// <summary>
  /// All is 0x3F, the six flags DistinctCount through DistributionChart. AllSVG is 0xCF: the four
  /// counts and Summary plus both SVG charts.
  /// </summary>
  public enum eStatisticFlags { None=0x00, DistinctCount=0x01, NCount=0x02, NMissCount=0x04, Summary=0x08, FrequencyChart=0x10, DistributionChart=0x20, FrequencyChartSVG=0x40, DistributionChartSVG=0x0080, DistinctValues=0x0100, Frequencies=0x0200, All=0x3F, AllSVG=0xCF, Top25DistinctValues=0x1000, ScatterplotMatrixChart=0x2000 }
}
