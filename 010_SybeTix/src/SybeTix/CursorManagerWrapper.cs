/*
 * Static lookup of the cursor shape from Module1, so no instance is needed. The explicit enum cast
 * keeps the numeric value, so both enum types must number their shapes alike.
 */
using System;

namespace SybeTix {

  public partial class
  CursorManagerWrapper : EventDispatcherWrapper, ICursorManager
    {

// Static Methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    public static
    CursorShape getCursorShape() {
      try {
        commons.CursorShape.type retval = Module1.CursorManagerGetCursorShape();
        return (CursorShape)retval;
        }
      catch(Exception e) {
        throw e;
        }
      }

        };
  }
