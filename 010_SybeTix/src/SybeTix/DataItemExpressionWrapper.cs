/*
 * Reads and imposes an extended data type on the native expression behind this wrapper. Both
 * methods pass the first 64-bit word of its native data to Module1.
 */
using System;

namespace SybeTix {

  public class
  DataItemExpressionWrapper : ExpressionWrapper, IDataItemExpression
    {

// Interface methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    DataTypeExt
    getImposedDataType()
      {
      try {
        commons.DataTypeExt.DataTypeExtValue retval = Module1.DataItemExpressionGetImposedDataType(*(long*)getWrappedClass().op_PointerDereference());
        // The explicit cast keeps the numeric value, so commons.DataTypeExt.DataTypeExtValue and
        // DataTypeExt must number their members alike.
        return (DataTypeExt)retval;
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    void
    imposeDataType(DataTypeExt  dataType)
      {
      try {
        Module1.DataItemExpressionImposeDataType(*(long*)getWrappedClass().op_PointerDereference(),dataType);
        }
      catch(Exception e) {
        throw e;
        }
      GC.KeepAlive(this);
      }
        };
  }
