/*
 * An object that opens a data source, populates its columns, and can close, clear and dispose it.
 * It exposes the source, workspace, formatter, metadata, extra info and the last error. Columns
 * can be looked up by name or by variable number.
 */
using System;
using System.Collections.Generic;
using GARRETRA.EC.Format;

namespace GARRETRA.EC.Data {
  public interface IDataProvider {
    #region Properties
    bool IsPopulated    { get; }
    bool IsSequential   { get; }
    bool IsClosed       { get; }
    IDataProperties Properties { get; }
    IDataSource Source  { get; }
    IWorkspace Workspace  { get; }
    GARRETRAFormatter_Engine Formatter { get; }
    IList<IDataColumn> Columns { get; }
    IDataColumn ColumnBy( string name );
    IDataColumn ColumnBy( int varnum );
    Dictionary<string, Object> OtherInfo { get; set; }
    Exception Error { get; }
    #endregion
    #region Methods
    void Open();
    void Populate();
    void Close();
    void Clear();
    void Dispose();
    #endregion
  }
}
