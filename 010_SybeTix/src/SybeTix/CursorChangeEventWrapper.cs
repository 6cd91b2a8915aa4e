/*
 * Returns the shape carried by a native cursor-change event. It passes the first 64-bit word of
 * the wrapped data to Module1 and casts the answer to int.
 */
using System;

namespace SybeTix {

  public class
  CursorChangeEventWrapper : PortableEventWrapper, ICursorChangeEvent
    {

// Interface methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    int
    getCursorShape()
      {
      try {
        return (int)Module1.CursorChangeEventGetCursorShape(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }
        };
  }
