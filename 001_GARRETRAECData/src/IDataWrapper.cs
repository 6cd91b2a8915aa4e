/*
 * A holder around one IDataRow, with index, item number and loading, in-use, dirty and selected
 * flags.
 */
using System;

namespace GARRETRA.EC.Data {
  public interface IDataWrapper {
    int Index { get; }
    int ItemNumber { get; }
    bool IsLoading { get; }
    IDataRow Data { get; set; }
    bool IsInUse { get; }
    bool IsDirty { get; set; }
    bool IsSelected { get; set; }
  }
}
