/*
 * A generic holder of one item by index, with loading and in-use flags.
 */
using System;

namespace GARRETRA.EC.Data {
  public interface IListWrapper<T> {
    int Index { get; }
    bool IsLoading { get; }
    T Data { get; set; }
    bool IsInUse { get; }
  }
}
