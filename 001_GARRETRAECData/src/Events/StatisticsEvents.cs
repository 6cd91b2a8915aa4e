/*
 * Names the kinds of statistics results and declares a statistics event delegate whose argument
 * type carries no data.
 */
using GARRETRA.EC.Data;

namespace GARRETRA.EC.Data.Events {
  public enum eStatisticsType { Summary, DistinctCounts, DistinctValues, NCounts, NMissCounts, FrequencyChart, DistributionChart, Frequencies, Top25DistinctValues, ScatterplotMatrixChart }
  public delegate void StatisticsEventHandler(object sender, StatisticsEventArgs e);

  public class StatisticsEventArgs : System.EventArgs {
  }
}
