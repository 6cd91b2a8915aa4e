/*
 * A grid whose one duty is to load a given list of columns.
 */
using System.Collections.Generic;

namespace GARRETRA.EC.Data {
  public interface IDataGrid {
    void LoadColumns(IList<IDataColumn> list);
  }
}
