/*
 * Read-only metadata of a dataset member: library and member names, type and label, creation and
 * modification times, observation and variable counts, compression and index flags.
 */
using System;

namespace GARRETRA.EC.Data {
  public interface IDataProperties {
    string Libname { get; }
    string Libref { get; }
    string Memname { get; }
    string Memtype { get; }
    string Memlabel { get; }
    DateTime Created { get; }
    DateTime Modified { get; }
    long Nobs { get; }
    int Obslen { get; }
    int Nvar { get; }
    bool Compressed { get; }
    long Nlobs { get; }
    bool Indexed { get; }
  }
}
