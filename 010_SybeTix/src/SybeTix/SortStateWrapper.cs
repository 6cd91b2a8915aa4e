/*
 * Owns a native sort-state object. The constructor allocates a 16-byte block through Module1,
 * builds the sort state in it and wraps the result in a NativeSortStateHandle. The two
 * sort-statement queries read through that handle, and cleanup destroys the native object and
 * drops the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace SybeTix {
  public class
  SortStateWrapper : ISortState
    {
    protected      
    unsafe     
    NativeSortStateHandle m_PortableObject;

    public
    NativeSortStateHandle getWrappedClass() {
       return m_PortableObject;
    }

    public virtual
    unsafe 
    void
    cleanup() {
      NativeSortStateHandle pObject;
      if ((pObject = m_PortableObject) != null)
        {
        NativeLayouts.NativeBlock0117* pWrapped = pObject.op_PointerDereference();
        Module1.SortStateDestroy(pWrapped);
        // Clearing the field makes a repeated cleanup do nothing. The query methods need the field
        // set, so they must run before cleanup.
        m_PortableObject = null;
        }
      GC.KeepAlive(this);
      }

// Constructor
    public
    unsafe
    SortStateWrapper()
      {
      try
        {
        NativeLayouts.NativeBlock0117* pWrappedMemory;
        // Sixteen bytes are requested; the same size is handed to delete if construction throws.
        NativeLayouts.NativeBlock0117* pWrapped = (NativeLayouts.NativeBlock0117*)Module1.@new((ulong)16);    
        bool bSucceeded = false;
        try {
            if (pWrapped != null) {
                pWrappedMemory = Module1.SortStateConstruct(pWrapped);
            } else {
                pWrappedMemory = null;
            }
            bSucceeded = true;
        }
        finally {
            // Only an exception from SortStateConstruct leaves bSucceeded false, so only then is
            // the raw block passed to Module1.delete.
            if( ! bSucceeded) {
                Module1.delete(pWrapped, (ulong)16);
            }
        }
    
    // A null result, or one whose first 64-bit word is zero, counts as failure and raises
    // GtlWrappedConstructorFailedException instead of creating a handle.
    if(pWrappedMemory != null && *(long*)pWrappedMemory != 0L)
            m_PortableObject = new NativeSortStateHandle(pWrappedMemory);
          else
            throw new DRABEVO.GtlWrappedConstructorFailedException();
        }
      catch(Exception e) {
        throw e;
        }
      GC.KeepAlive(this);
      }

// Interface methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual
    unsafe 
    bool
    hasRelationalSortStatement()
      {
      try {
        // Reads m_PortableObject directly rather than through getWrappedClass.
        return Module1.SortStateHasRelationalSortStatement(*(long*)m_PortableObject.op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual
    unsafe 
    bool
    hasDimensionalSortStatement()
      {
      try {
        return Module1.SortStateHasDimensionalSortStatement(*(long*)m_PortableObject.op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }
        };
// SortStateWrapper
  }
