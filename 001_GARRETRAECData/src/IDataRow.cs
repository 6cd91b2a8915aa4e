/*
 * A row: its index and the list of cells it holds.
 */
using System;
using System.Collections.Generic;

namespace GARRETRA.EC.Data {
  public interface IDataRow {
    int Index { get; }
    IList<IDataCell> Items { get; }
  }
}
