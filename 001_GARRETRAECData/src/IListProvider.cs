/*
 * Fetches items in pages: FetchRange returns a slice from startIndex and reports the overall
 * count, and FetchError holds an exception.
 */
using System;
using System.Collections.Generic;

namespace GARRETRA.EC.Data {
  public interface IListProvider<T> {
    int          FetchCount();
    IList<T>     FetchRange(int startIndex, int pageCount, out int overallCount);
    void         Dispose();
    Exception    FetchError { get; }
  }
}
