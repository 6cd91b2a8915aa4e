/*
 * Holds a NativeTokensHandle for derived classes to fill in, since the protected constructor
 * leaves it null. Also offers a static numeric-constant lookup that needs no native object.
 */
using System;

namespace SybeTix {

  public class
  DataTokensWrapper : IDataTokens
    {
    protected      
    unsafe     
    NativeTokensHandle m_PortableObject;

    public
    NativeTokensHandle getWrappedClass() {
       return m_PortableObject;
    }

    public virtual
    unsafe 
    void
    cleanup() {
      NativeTokensHandle pObject;
      if ((pObject = m_PortableObject) != null)
        {
        NativeLayouts.NativeTokensData* pWrapped = pObject.op_PointerDereference();
        Module1.DataTokensDestroy(pWrapped);
        // Nulling the handle after DataTokensDestroy makes a repeated cleanup call do nothing.
        m_PortableObject = null;
        }
      GC.KeepAlive(this);
      }

// Constructors

    protected 
    DataTokensWrapper()
      {
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public static 
    unsafe 
    double
    getNumericConstant(int  token)
      {
      try {
        // Static: the token number goes straight to Module1.
        double retval = Module1.DataTokensGetNumericConstant(token);
        return retval;
        }
      catch(Exception e) {
        throw e;
        }
      }
        };
  }
