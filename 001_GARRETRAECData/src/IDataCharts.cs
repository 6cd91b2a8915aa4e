using System.Windows.Media;

namespace GARRETRA.EC.Data {
  // Small interface so that app code can wire to the charting UI[table, chart...etc.]
  // without actually doing any work here, because it would need to link without necessarily
  // requiring a refrence to some thing like WPFToolkit.
  public interface IDataCharts {
    /// <summary>
    /// Each Show method returns a bool; the value is up to the implementer.
    /// </summary>
    bool ShowFrequencyChart(Visual owner, IDataColumn datacol);
    bool ShowNormalDistributionChart(Visual owner, IDataColumn datacol);
    bool ShowTop25ValuesTable(Visual owner, IDataColumn datacol);
    void CloseAllGraphWindows();
    bool AnyGraphWindowsOpened();
  }
}
