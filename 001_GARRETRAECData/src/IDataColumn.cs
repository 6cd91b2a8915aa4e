/*
 * One column of a dataset as a provider exposes it: index, name, position, label, type and
 * formats, plus its statistics, frequencies and distinct values. Every member is read-only.
 */
using System;
using GARRETRA.EC.Data.Model;
using GARRETRA.EC.Format;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Data {
  public interface IDataColumn {
    #region Properties
    int Index { get; }
    string Name { get; }
    int Length { get; }
    int VarNum { get; }
    int Position { get; }
    string Label { get; }
    int SortedBy { get; }
    ColumnType ColumnType { get; }
    GARRETRAFormat Format { get; }
    GARRETRAFormat Informat { get; }
    FormatCategory FormatType { get; }
    
    Statistics Statistics { get; }
    Frequencies Frequencies { get; }
    DistinctValues DistinctValues { get; }
    /// <summary>
    /// Points back to the owning provider, so code holding only a column can still reach its source
    /// and sibling columns.
    /// </summary>
    IDataProvider Provider { get; }
    #endregion
  }
}
