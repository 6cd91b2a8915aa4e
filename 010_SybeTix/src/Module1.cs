/*
 * Supplies the native-memory glue for a managed/native bridge: typed array allocators, pointer
 * reinterpretations between layout structs, dispose forwarders, empty release routines, and
 * GCHandle-backed slots that let native blocks refer to managed objects. Every array allocator
 * multiplies a count by a fixed element size after an overflow check. It sends requests of 4096
 * bytes or more to aemd and smaller nonzero requests to @new, and returns null for zero. Two
 * static slots hold such handles: aalt holds an IKeyChain and aapg holds a WPF Dispatcher. Each
 * slot is an 8-byte native block holding a GCHandle value, created by an Init method and freed by
 * its matching Shutdown method before the block itself is deleted.
 */
using DRABEVO_Managed_Windows_Interfaces;
using Microsoft.Win32.SafeHandles;
using NativeLayouts;
using commons;
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Interop;
using System.Windows.Threading;

#pragma warning disable CS0660 // Type defines operator == or operator != but does not override Object.Equals(object o)
#pragma warning disable CS0661 // Type defines operator == or operator != but does not override Object.GetHashCode()
internal partial class Module1
{
    /// <summary>
    /// Reinterprets the same address as an ArrayAllocator with no copy or check. This is only valid
    /// when the block's leading bytes have the layout that type expects; the other Cast helpers in
    /// this class work the same way.
    /// </summary>
    internal static unsafe ArrayAllocator* CastToArrayAllocator(NativeBlock06513* b)
    {
        return (ArrayAllocator*)b;
    }


    internal static unsafe ListAllocator* CastToListAllocator(NativeBlock05910* b)
    {
        return (ListAllocator*)b;
    }


    internal static unsafe NodeAllocator* CastToNodeAllocator(NativeBlock07110* b)
    {
        return (NodeAllocator*)b;
    }


    /// <summary>
    /// Allocates raw storage for _Count 16-byte GswBlock elements and returns it uninitialised. The
    /// allocator argument does not affect the result, so only _Count decides the size and the
    /// routine used.
    /// </summary>
    internal static unsafe GswBlock* AllocateGswArray(ArrayAllocator* b, ulong _Count)
    {
        // (2^64-1)/16 = 1152921504606846975 is the largest count whose byte size still fits in a
        // ulong. Larger counts go to aemc instead of letting _Count * 16 wrap to a small number.
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }
        ulong _Number_of_bytes = _Count * 16;
        // Size routing by worked example: 300 elements are 4800 bytes and go to aemd, 10 elements
        // are 160 bytes and go to @new, and 0 elements yield null without calling either routine.
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;
        return (GswBlock*)_Ptr;
    }


    internal static unsafe GrcBlock* AllocateGrcArray(ListAllocator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }
        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;
        return (GrcBlock*)_Ptr;
    }


    /// <summary>
    /// Same 16-byte pattern for GvkBlock. The returned memory is not zeroed or constructed here, so
    /// callers must initialise each element before reading it.
    /// </summary>
    internal static unsafe GvkBlock* AllocateGvkArray(NodeAllocator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }
        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GvkBlock*)_Ptr;
    }


    /// <summary>
    /// The body is empty, so releasing a Jzw block performs no teardown and frees no memory. The
    /// other empty Release methods in this class behave the same for their own layouts.
    /// </summary>
    internal static unsafe void ReleaseJzwHandle(NativeBlock10213* b)
    {
    }


    internal static unsafe void ReleaseJzyHandle(NativeBlock09711* b)
    {
    }


    internal static unsafe void ReleaseKaaHandle(NativeBlock10712* b)
    {
    }


    /// <summary>
    /// Forwards disposal of the iterator base to bhhd. The same NativeBlock07910 can also be viewed
    /// as an IteratorAllocator through CastToIteratorAllocator.
    /// </summary>
    internal static unsafe void DisposeIteratorBase(NativeBlock07910* b)
    {
        bhhd(b);
    }


    internal static unsafe IteratorAllocator* CastToIteratorAllocator(NativeBlock07910* b)
    {
        return (IteratorAllocator*)(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte SecondaryCursor elements under the same overflow
    /// limit and 4096-byte threshold. For example, 1000 cursors need 16000 bytes and are served by
    /// aemd.
    /// </summary>
    internal static unsafe SecondaryCursor* AllocateHaeArray(IteratorAllocator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }
        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (SecondaryCursor*)_Ptr;
    }


    internal static unsafe void ReleaseKajHandle(NativeBlock11513* b)
    {
    }


    /// <summary>
    /// Tears down whatever the first field of the buffer handle points at, and leaves the handle's
    /// own memory alone.
    /// </summary>
    internal static unsafe void FreeBufferHandle(BufferHandle* b)
    {
        // The first 8 bytes are read as an integer and, when nonzero, reinterpreted as the MapRoot
        // address passed to bnpq. A zero first field therefore means there is nothing to free, and
        // bnpq is skipped.
        ulong _Count = (ulong)(*(long*)(b));

        if (_Count != 0)
        {
            bnpq((MapRoot*)_Count);
        }
    }

    /// <summary>
    /// Writes _Pnode into the first pointer-sized field of b and returns b so that the call can be
    /// chained. No other field of b is written here.
    /// </summary>
    internal static unsafe Chunk27* SetPairNodeList(Chunk27* b, Chunk21* _Pnode, Chunk29* _Plist)
    {
        (*(Chunk21**)(b)) = _Pnode;
        return b;
    }

    /// <summary>
    /// Translates one set of bit flags into another. Worked traces: mode 0 gives 4|2 = 6; mode 3
    /// (bits 1 and 2 set) gives 0; mode 8 gives 4|2|8 = 14; mode 4 gives 4|2|16 = 22.
    /// </summary>
    internal static int ComputeOpenMode(int _Mode)
    {
        int _Result = 0;

        // Bit 1 is inverted: when it is absent the result gains 4, and when it is present nothing
        // is added.
        _Result |= (_Mode & (1)) != 0 ? (0) : (4);

        // Bit 2 is also inverted, contributing 2 only when it is clear. Bits 8 and 4 below are
        // passed through, with 4 moved to 16.
        if ((_Mode & (2)) == 0)
        {
            _Result |= (2);
        }

        if ((_Mode & (8)) != 0)
        {
            _Result |= (8);
        }

        if ((_Mode & (4)) != 0)
        {
            _Result |= (16);
        }

        return _Result;
    }

    /// <summary>
    /// Frees the MapRoot that b's first field points at, if there is one. The map contents are
    /// handed to bhqm first, and then the 16-byte root is deleted.
    /// </summary>
    internal static unsafe void DestroyMapHandle(LayoutBlock103* b)
    {
        {
            MapRoot* _Ptr = *(MapRoot**)(b);
            if (_Ptr != null)
            {
                // The same root address is passed both as the container and as its node allocator,
                // so bhqm must run before delete releases that memory.
                bhqm((Chunk29*)_Ptr, (MapNodeAllocator*)_Ptr);
                // The size passed to delete is 16 and has to match the size the root was allocated
                // with.
                delete(_Ptr, (uint)(16));
            }
        }
    }

    internal static unsafe Chunk21* AllocateKbhNodes(MapNodeAllocator* b, ulong _Count)
    {
        if (_Count > 18446744073709551615 / 56)
        {
            aemc();
        }

        ulong _Bytes = _Count * 56;
        void* _Ptr = _Bytes >= 4096 ? aemd(_Bytes) : _Bytes != 0 ? @new(_Bytes) : null;

        return (Chunk21*)_Ptr;
    }

    internal static unsafe void ReleaseKbnHandle(TwentyFourByteBlock01* b)
    {
    }

    internal static unsafe void ReleaseKbpHandle(NativeBlock24Part40* b)
    {
    }


    internal static unsafe void ReleaseKbsHandle(NativeBlock24Part38* b)
    {
    }


    /// <summary>
    /// Disposal is delegated entirely to bhry, which receives the block viewed as a WrapperBase.
    /// </summary>
    internal static unsafe void DisposeWrapperHandle(Chunk25* b)
    {
        bhry((WrapperBase*)b);
    }

    /// <summary>
    /// Assignment in the copy-operator style: it runs aelp on the destination and then bblt to copy
    /// from _Right, and returns b so the call can be chained.
    /// </summary>
    internal static unsafe BoundRef* AssignBoundRef(BoundRef* b, BoundRef* _Right)
    {
        // The identity check matters because aelp acts on b before bblt reads _Right. If both
        // pointed at the same object, the source would be altered before it was copied.
        if (b != _Right)
        {
            aelp(b);
            bblt(b, _Right);
        }

        return b;
    }


    internal static unsafe void ReleaseBxtyHandle(jiq.BxtyHandle* b)
    {
    }


    internal static unsafe void ReleaseJipHandle(JipHandle* b)
    {
    }


    /// <summary>
    /// Forwards to bhtg. DisposeCoIterator below pairs CoIterator with bhti in the same way.
    /// </summary>
    internal static unsafe void DisposeCnIterator(CnIterator* b)
    {
        bhtg(b);
    }


    internal static unsafe void DisposeCoIterator(CoIterator* b)
    {
        bhti(b);
    }


    /// <summary>
    /// Same shape as SetPairNodeList: it stores only the node pointer into the first field and
    /// returns the pair pointer.
    /// </summary>
    internal static unsafe KcvPair* SetKcvNodeList(KcvPair* b, KctNode* _Pnode, KcuNodeList* _Plist)
    {
        (*(KctNode**)(b)) = _Pnode;
        return b;
    }


    internal static unsafe KcfBlock* AllocateKcfBlocks(KcwAllocator* b, ulong _Count)
    {
        if (_Count > 2305843009213693951)
        {
            aemc();
        }

        ulong _Bytes = _Count * 8;
        void* _Ptr = _Bytes >= 4096 ? aemd(_Bytes) : _Bytes != 0 ? @new(_Bytes) : null;

        return (KcfBlock*)_Ptr;
    }


    internal static unsafe KctNode* AllocateKctNodes(KcxAllocator* b, ulong _Count)
    {
        if (_Count > (18446744073709551615 / 80))
        {
            aemc();
        }
        ulong _Bytes = _Count * 80;

        void* _Ptr = _Bytes >= 4096 ? aemd(_Bytes) : _Bytes != 0 ? @new(_Bytes) : null;

        return (KctNode*)_Ptr;
    }


    internal static unsafe void ReleaseKdaHandle(Chunk32* b)
    {
    }


    internal static unsafe void ReleaseKddHandle(TwentyFourByteBlock02* b)
    {
    }

    /// <summary>
    /// Reads the guard's first 8 bytes and, only when they are nonzero, passes that value to bhui.
    /// A zeroed guard makes this call a no-op.
    /// </summary>
    internal static unsafe void ReleaseClearGuard(kci._Clear_guard* b)
    {
        ulong _Count = (ulong)(*(long*)(b));
        if (_Count != 0)
        {
            bhui(_Count);
        }
    }

    /// <summary>
    /// Disposal is forwarded to bhuw, with the wrapper viewed as a FixedHeader.
    /// </summary>
    internal static unsafe void DisposeKdjWrapper(LayoutBlock16_36* b)
    {
        bhuw((FixedHeader*)b);
    }

    /// <summary>
    /// Replaces the process-wide keychain slot aalt with a fresh GCHandle to keyChain. The pointer
    /// b is not read. Calling this twice releases the first handle before the second is created, so
    /// only one handle is live at a time.
    /// </summary>
    internal static unsafe void InitManagedKeyChain(ManagedNetworkManagerImpl* b, IKeyChain keyChain)
    {
        // The old handle must be freed before its 8-byte block is deleted, because
        // FreeKeyChainHandle reads the handle value from that block.
        if (aalt != null)
        {
            NativeBlock8A* pKeyChain = aalt;

            FreeKeyChainHandle(aalt);
            delete(pKeyChain, 8);
            // aalt is cleared before the new allocation, so if anything below throws, the slot is
            // left null rather than pointing at freed memory.
            aalt = null;
        }

        // Allocates an 8-byte block that will hold the GCHandle value as a 64-bit integer.
        NativeBlock8A* pKeyChain2 = (NativeBlock8A*)@new((ulong)sizeof(ulong));

        try
        {
            if (pKeyChain2 != null)
            {
                // A normal GCHandle keeps keyChain reachable until the handle is freed. Its IntPtr
                // form is stored so that native code can carry it around as a plain integer.
                System.IntPtr ptr = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(keyChain));
                *(long*)(pKeyChain2) = ptr.ToInt64();
            }
            else
            {
                pKeyChain2 = null;
            }
        }
        catch
        {
            // If handle creation throws, the new block is deleted and the exception is rethrown.
            // aalt stays null in that case.
            if (pKeyChain2 != null)
            {
                delete(pKeyChain2, (ulong)sizeof(ulong));
            }
            throw;
        }
        // The slot is published only after the handle has been written into it.
        aalt = pKeyChain2;
    }

    /// <summary>
    /// Calls bslu on the implementation first, then frees the keychain handle and its block. aalt
    /// is set to null in every case, so a second call only repeats the bslu call.
    /// </summary>
    internal static unsafe void ShutdownManagedNetwork(ManagedNetworkManagerImpl* b)
    {
        bslu((GARRETRANetworkManagerImplementation*)b);
        if (aalt != null)
        {
            NativeBlock8A* pKeyChain = aalt;
            FreeKeyChainHandle(aalt);
            delete(pKeyChain, 8);
        }
        aalt = (NativeBlock8A*)0;
    }

    /// <summary>
    /// Turns the stored GCHandle value back into the IKeyChain it refers to. The slot must hold a
    /// live handle, because GCHandle.FromIntPtr throws InvalidOperationException for a zero value,
    /// and a slot cleared by FreeKeyChainHandle holds zero.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe IKeyChain GetKeyChainFromHandle(NativeBlock8A* b)
    {
        System.IntPtr ptr = (*(System.IntPtr*)(b));
        return (IKeyChain)(System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr).Target);
    }

    /// <summary>
    /// Same body as GetKeyChainFromHandle, so the same precondition applies: the slot must hold a
    /// handle created by InitManagedKeyChain and not yet freed.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe IKeyChain ReadKeyChainHandle(NativeBlock8A* b)
    {
        System.IntPtr ptr = (*(System.IntPtr*)(b));
        return (IKeyChain)(System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr).Target);
    }


    /// <summary>
    /// Frees the GCHandle stored in the slot and zeroes the slot. A second call on the same slot
    /// would pass zero to FromIntPtr, which throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeKeyChainHandle(NativeBlock8A* b)
    {
        System.IntPtr ptr = (*(System.IntPtr*)(b));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr));
        handle.Free();
        (*(long*)(b)) = 0;
    }

    internal static unsafe void ReleaseKdoHandle(TwentyFourByteBlock03* b)
    {
    }

    /// <summary>
    /// Runs bqrf and then bsly at most once per process, guarded by the static flag aamu. The
    /// attribute lets the catch block observe corrupted-state exceptions on .NET Framework.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    internal static void EnsureInitialized()
    {
        if (!aamu)
        {
            // The flag is raised before the two calls. If either one throws, later calls return
            // immediately without retrying, and a call made during initialisation does not run it
            // a second time.
            aamu = true;

            try
            {

                bqrf();
                bsly();
            }
            catch (System.Exception caughtException)
            { throw caughtException; }

        }
    }

    /// <summary>
    /// Shutdown is forwarded to bslx, with the factory viewed as a PlatformImplementationFactory.
    /// </summary>
    internal static unsafe void ShutdownImplementationFactory(ManagedImplementationFactory* b)
    {
        bslx((PlatformImplementationFactory*)b);
    }


    internal static unsafe void ReleaseKdzHandle(TwentyFourByteBlock04* b)
    {
    }

    /// <summary>
    /// Disposal is forwarded to bhxx, with the wrapper viewed as an InlineSlot.
    /// </summary>
    internal static unsafe void DisposeKcyWrapper(LayoutBlock16_39* b)
    {
        bhxx((InlineSlot*)b);
    }

    /// <summary>
    /// Stores a GCHandle to the calling thread's Dispatcher in aapg. Dispatcher.CurrentDispatcher
    /// creates a dispatcher for that thread if it has none, so this must run on the thread whose
    /// dispatcher is wanted.
    /// </summary>
    internal static unsafe void InitThreadDispatcher()
    {
        NativeBlock8C* pDispatcher = (NativeBlock8C*)@new((ulong)sizeof(ulong));

        try
        {
            if (pDispatcher != null)
            {
                // SetDispatcherHandle writes the handle into the new block and returns the same
                // block, so the pointer itself is unchanged.
                NativeBlock8C* dispatcherPtr = SetDispatcherHandle(pDispatcher, System.Windows.Threading.Dispatcher.CurrentDispatcher);

                pDispatcher = dispatcherPtr;
            }
            else
            {
                pDispatcher = null;
            }
        }
        catch
        {
            // On failure the 8-byte block is deleted and the exception is rethrown. aapg is not
            // updated in that case.
            if (pDispatcher != null)
            {
                delete(pDispatcher, (ulong)sizeof(ulong));
            }
            throw;
        }
        // aapg is assigned without releasing any earlier handle. Each call therefore needs a
        // matching ShutdownThreadManager before the next call.
        aapg = pDispatcher;
    }

    /// <summary>
    /// Frees the dispatcher handle first, because FreeDispatcherHandle reads it from the block,
    /// then deletes the 8-byte block and nulls aapg. When aapg is already null, nothing happens.
    /// </summary>
    internal static unsafe void ShutdownThreadManager(ManagedThreadManagerImpl* b)
    {
        if (aapg != null)
        {
            NativeBlock8C* pDispatcher = aapg;

            FreeDispatcherHandle(aapg);
            delete(pDispatcher, 8);
            aapg = (NativeBlock8C*)0;
        }
    }

    /// <summary>
    /// Recovers the Dispatcher from the stored handle. The slot must be nonzero and still live, or
    /// GCHandle.FromIntPtr throws.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Threading.Dispatcher GetDispatcherFromHandle(NativeBlock8C* b)
    {
        System.IntPtr ptr = (*(System.IntPtr*)(b));
        return (Dispatcher)(System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr).Target);
    }


    /// <summary>
    /// Mirrors FreeKeyChainHandle: it frees the handle and then writes zero into the slot, so a
    /// repeated call would throw in FromIntPtr.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeDispatcherHandle(NativeBlock8C* b)
    {
        System.IntPtr ptr = (*(System.IntPtr*)(b));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr));
        handle.Free();
        (*(long*)(b)) = 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle for t, writes its 64-bit value into b's first 8 bytes, and
    /// returns b. Whatever value b held before is overwritten, not freed.
    /// </summary>
    internal static unsafe NativeBlock8C* SetDispatcherHandle(NativeBlock8C* b, Dispatcher t)
    {
        System.IntPtr dispatcherPointer = (System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t)));
        (*(long*)(b)) = dispatcherPointer.ToInt64();
        return b;
    }

    internal static unsafe void ReleaseKedHandle(TwentyFourByteBlock05* b)
    {
    }


    /// <summary>
    /// The body is empty, so releasing the delegation block does nothing here.
    /// </summary>
    internal static unsafe void ReleaseNativeCallback(DRABEVO.NativeToManagedDelegation* b)
    {
    }


    /// <summary>
    /// Stores the native-callable address of handleException in b's first field. The pointer does
    /// not keep the delegate alive, so the caller has to keep handleException referenced for as
    /// long as native code may call through b.
    /// </summary>
    internal static unsafe DRABEVO.NativeToManagedExceptionHandlerDelegation* InitExceptionHandler(DRABEVO.NativeToManagedExceptionHandlerDelegation* b, DRABEVO.HandleExceptionCallbackDelegate handleException)
    {
        System.IntPtr ptr = (System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(handleException));
        (*(DRABEVO.NativeToManagedExceptionHandlerDelegation**)(b)) = (DRABEVO.NativeToManagedExceptionHandlerDelegation*)ptr.ToPointer();
        return b;
    }

    /// <summary>
    /// Writes a null pointer into the first field, so that field no longer refers to a callback
    /// address.
    /// </summary>
    internal static unsafe void ClearExceptionHandler(DRABEVO.NativeToManagedExceptionHandlerDelegation* b)
    {
        (*(DRABEVO.NativeToManagedExceptionHandlerDelegation**)(b)) = (DRABEVO.NativeToManagedExceptionHandlerDelegation*)(0);
    }


    internal static unsafe GwzBlock* AllocateGwzArray(KepIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }
        ulong _Number_of_bytes = _Count * 16;

        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GwzBlock*)_Ptr;
    }


    /// <summary>
    /// The same 16-byte routine, returned as LayoutBlock68. For example, 4096 elements are 65536
    /// bytes and use aemd.
    /// </summary>
    internal static unsafe LayoutBlock68* AllocateGhxArray(KeqIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }
        ulong _Number_of_bytes = _Count * 16;

        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (LayoutBlock68*)_Ptr;
    }

    /// <summary>
    /// If b's first field points at a NativeBlock08713, that block is disposed through bibp and its
    /// 24 bytes are deleted. A null field leaves everything untouched.
    /// </summary>
    internal static unsafe void DestroyKexMap(Chunk09* b)
    {
        Chunk09* pThis = b;
        {
            NativeBlock08713* _Ptr = *(NativeBlock08713**)(pThis);
            if (_Ptr != null)
            {
                bibp(_Ptr);
                delete(_Ptr, (ulong)(24));
            }
        }
    }

    /// <summary>
    /// Counterpart of DestroyKexMap for NativeBlock12312, using bibn before deleting 24 bytes.
    /// DisposeKenIterator below calls the same bibn without freeing the memory.
    /// </summary>
    internal static unsafe void DestroyKfaMap(Chunk11* b)
    {
        Chunk11* pThis = b;
        {
            NativeBlock12312* _Ptr = *(NativeBlock12312**)(pThis);
            if (_Ptr != null)
            {
                bibn(_Ptr);
                delete(_Ptr, (ulong)(24));
            }
        }
    }

    internal static unsafe void ReleaseKewHandle(NativeBlock24Part78* b)
    {
    }


    internal static unsafe void ReleaseKezHandle(NativeBlock24Part80* b)
    {
    }

    /// <summary>
    /// Disposes the object in place without deleting it. Freeing the memory is left to whoever owns
    /// the block, such as DestroyKfaMap.
    /// </summary>
    internal static unsafe void DisposeKenIterator(NativeBlock12312* b)
    {
        bibn(b);
    }

    internal static unsafe void DisposeKeoIterator(NativeBlock08713* b)
    {
        bibp(b);
    }

    /// <summary>
    /// This and CastKenToKep reinterpret the same address as the iterator type whose allocator
    /// produces the matching 16-byte arrays (AllocateGhxArray and AllocateGwzArray).
    /// </summary>
    internal static unsafe KeqIterator* CastKeoToKeq(NativeBlock08713* b)
    {
        return (KeqIterator*)(b);
    }

    internal static unsafe KepIterator* CastKenToKep(NativeBlock12312* b)
    {
        return (KepIterator*)(b);
    }
    /// <summary>
    /// Allocates uninitialised storage for 16-byte LayoutBlock56 elements under the shared limit of
    /// 1152921504606846975 elements.
    /// </summary>
    internal static unsafe LayoutBlock56* AllocateGfwArray(KfhIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (LayoutBlock56*)(_Ptr);
    }

    internal static unsafe void ReleaseKfkHandle(NativeBlock12012* b)
    {
    }


    internal static unsafe KfhIterator* CastKfgToKfh(NativeBlock08512* b)
    {
        return (KfhIterator*)(b);
    }


    /// <summary>
    /// Forwards to bier. The same block can be viewed as a KfhIterator to reach AllocateGfwArray.
    /// </summary>
    internal static unsafe void DisposeKfgIterator(NativeBlock08512* b)
    {
        bier(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GnqBlock elements. 257 elements are 4112 bytes
    /// and use aemd.
    /// </summary>
    internal static unsafe GnqBlock* AllocateGnqArray(KftIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GnqBlock*)(_Ptr);
    }

    internal static unsafe void ReleaseKfwHandle(NativeBlock24Part09* b)
    {
    }


    internal static unsafe KftIterator* CastKfsToKft(NativeBlock10913* b)
    {
        return (KftIterator*)(b);
    }

    internal static unsafe void DisposeKfsIterator(NativeBlock10913* b)
    {
        bigx(b);
    }

    /// <summary>
    /// The explicit return leaves the method as empty as the other Release methods; no teardown
    /// happens.
    /// </summary>
    internal static unsafe void ReleaseKgeHandle(NativeBlock12212* val)
    {
        return;
    }

    /// <summary>
    /// Disposal is forwarded to bijj, with the wrapper viewed as a NativeSlot0872.
    /// </summary>
    internal static unsafe void DisposeKghWrapper(LayoutBlock16_41* b)
    {
        bijj((NativeSlot0872*)b);
    }

    internal static unsafe GkeBlock* AllocateGkeArray(KgoIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GkeBlock*)(_Ptr);
    }

    internal static unsafe void ReleaseKgrHandle(NativeBlock24Part01* b)
    {
    }


    internal static unsafe KgoIterator* CastKgnToKgo(NativeBlock10114* b)
    {
        return (KgoIterator*)(b);
    }


    internal static unsafe void DisposeKgnIterator(NativeBlock10114* b)
    {
        bilm(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GfkBlock elements under the same rules. A count
    /// of zero returns null without any call being made.
    /// </summary>
    internal static unsafe GfkBlock* AllocateGfkArray(KhaIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GfkBlock*)(_Ptr);
    }

    internal static unsafe void ReleaseKhdHandle(NativeBlock24Part34* b)
    {
    }

    internal static unsafe KhaIterator* CastKgzToKha(LayoutBlock24A* b)
    {
        return (KhaIterator*)(b);
    }


    internal static unsafe void DisposeKgzIterator(LayoutBlock24A* b)
    {
        bins(b);
    }


    internal static unsafe GivBlock* AllocateGivArray(KhmIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GivBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKhpHandle(NativeBlock12611* b)
    {
    }


    internal static unsafe KhmIterator* CastKhlToKhm(NativeBlock09113* b)
    {
        return (KhmIterator*)(b);
    }


    internal static unsafe void DisposeKhlIterator(NativeBlock09113* b)
    {
        biqe(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GjaBlock elements. The first count served by
    /// aemd is 256.
    /// </summary>
    internal static unsafe GjaBlock* AllocateGjaArray(KhyIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GjaBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKibHandle(NativeBlock12812* b)
    {
    }


    internal static unsafe KhyIterator* CastKhxToKhy(NativeBlock09313* b)
    {
        return (KhyIterator*)(b);
    }


    internal static unsafe void DisposeKhxIterator(NativeBlock09313* b)
    {
        bist(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GjcBlock elements, with the same overflow check
    /// through aemc.
    /// </summary>
    internal static unsafe GjcBlock* AllocateGjcArray(KikIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GjcBlock*)(_Ptr);
    }

    internal static unsafe void ReleaseKinHandle(NativeBlock12913* val)
    {
        return;
    }


    internal static unsafe KikIterator* CastKijToKik(NativeBlock09413* b)
    {
        return (KikIterator*)(b);
    }


    internal static unsafe void DisposeKijIterator(NativeBlock09413* b)
    {
        bivc(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GixBlock elements; for example, 500 elements are
    /// 8000 bytes and use aemd.
    /// </summary>
    internal static unsafe GixBlock* AllocateGixArray(KiwIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GixBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKizHandle(NativeBlock12711* b)
    {
    }


    internal static unsafe KiwIterator* CastKivToKiw(NativeBlock09213* b)
    {
        return (KiwIterator*)(b);
    }


    internal static unsafe void DisposeKivIterator(NativeBlock09213* b)
    {
        bixp(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GiqBlock elements under the shared rules.
    /// </summary>
    internal static unsafe GiqBlock* AllocateGiqArray(KjiIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GiqBlock*)(_Ptr);
    }

    internal static unsafe void ReleaseKjlHandle(NativeBlock12411* val)
    {
        return;
    }


    internal static unsafe KjiIterator* CastKjhToKji(NativeBlock08911* b)
    {
        return (KjiIterator*)(b);
    }


    internal static unsafe void DisposeKjhIterator(NativeBlock08911* b)
    {
        bizx(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GiuBlock elements. Its matching iterator view
    /// comes from CastKjtToKju.
    /// </summary>
    internal static unsafe GiuBlock* AllocateGiuArray(KjuIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GiuBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKjxHandle(NativeBlock12512* b)
    {
    }


    internal static unsafe KjuIterator* CastKjtToKju(NativeBlock09013* b)
    {
        return (KjuIterator*)(b);
    }


    internal static unsafe void DisposeKjtIterator(NativeBlock09013* b)
    {
        bjcj(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte elements, returned as LayoutBlock72.
    /// </summary>
    internal static unsafe LayoutBlock72* AllocateGipArray(KkgIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (LayoutBlock72*)(_Ptr);
    }


    internal static unsafe void ReleaseKkjHandle(NativeBlock12314* b)
    {
    }


    internal static unsafe KkgIterator* CastKkfToKkg(NativeBlock08813* b)
    {
        return (KkgIterator*)(b);
    }


    internal static unsafe void DisposeKkfIterator(NativeBlock08813* b)
    {
        bjep(b);
    }


    /// <summary>
    /// Disposal is forwarded to bjfx, with the wrapper viewed as a NativeSlot0812.
    /// </summary>
    internal static unsafe void DisposeKkvWrapper(LayoutBlock16_40* b)
    {
        bjfx((NativeSlot0812*)b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GjwBlock elements under the shared 4096-byte
    /// threshold.
    /// </summary>
    internal static unsafe GjwBlock* AllocateGjwArray(KlcIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GjwBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKlfHandle(NativeBlock13013* b)
    {
    }


    internal static unsafe KlcIterator* CastKlbToKlc(NativeBlock09712* b)
    {
        return (KlcIterator*)(b);
    }


    internal static unsafe void DisposeKlbIterator(NativeBlock09712* b)
    {
        bjig(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GkaBlock elements under the shared rules.
    /// </summary>
    internal static unsafe GkaBlock* AllocateGkaArray(KloIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GkaBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKlrHandle(NativeBlock13312* b)
    {
    }


    internal static unsafe KloIterator* CastKlnToKlo(NativeBlock10014* b)
    {
        return (KloIterator*)(b);
    }

    internal static unsafe void DisposeKlnIterator(NativeBlock10014* b)
    {
        bjkm(b);
    }

    /// <summary>
    /// This and AllocateGjxArray below share the 16-byte pattern. They serve the two iterator views
    /// produced by CastKmeToKmg and CastKmfToKmh.
    /// </summary>
    internal static unsafe GjyBlock* AllocateGjyArray(KmgIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GjyBlock*)(_Ptr);
    }


    internal static unsafe GjxBlock* AllocateGjxArray(KmhIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GjxBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKmmHandle(NativeBlock13212* b)
    {
    }


    internal static unsafe void ReleaseKmoHandle(NativeBlock13113* b)
    {
    }


    internal static unsafe KmgIterator* CastKmeToKmg(NativeBlock09912* b)
    {
        return (KmgIterator*)(b);
    }


    internal static unsafe void DisposeKmeIterator(NativeBlock09912* b)
    {
        bjom(b);
    }

    internal static unsafe KmhIterator* CastKmfToKmh(NativeBlock09812* b)
    {
        return (KmhIterator*)(b);
    }


    internal static unsafe void DisposeKmfIterator(NativeBlock09812* b)
    {
        bjov(b);
    }

    /// <summary>
    /// Allocates uninitialised storage for 16-byte elements, returned as LayoutBlock82, for the
    /// view from CastKngToKni.
    /// </summary>
    internal static unsafe LayoutBlock82* AllocateGmzArray(KniIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (LayoutBlock82*)(_Ptr);
    }


    internal static unsafe transport.ReportImageSize.ReportImageSizeItem* AllocateReportImageSizeArray(KnjIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 4)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 4;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (transport.ReportImageSize.ReportImageSizeItem*)(_Ptr);
    }


    internal static unsafe void ReleaseKnnHandle(NativeBlock24Part03* b)
    {
    }


    internal static unsafe void ReleaseKnpHandle(TwentyFourByteBlock14* b)
    {
    }


    internal static unsafe KniIterator* CastKngToKni(NativeBlock10313* b)
    {
        return (KniIterator*)(b);
    }


    internal static unsafe void DisposeKngIterator(NativeBlock10313* b)
    {
        bjsx(b);
    }

    /// <summary>
    /// The body is empty, so no per-item cleanup runs over the range from _First to _Last for these
    /// items.
    /// </summary>
    internal static unsafe void ReleaseKnhRange(KnhIterator* b, transport.ReportImageSize.ReportImageSizeItem* _First, transport.ReportImageSize.ReportImageSizeItem* _Last)
    {
    }

    internal static unsafe KnjIterator* CastKnhToKnj(KnhIterator* b)
    {
        return (KnjIterator*)(b);
    }


    internal static unsafe void DisposeKnhIterator(KnhIterator* b)
    {
        bjtg(b);
    }

    /// <summary>
    /// Allocates uninitialised storage for 16-byte NativeBlock362 elements. This and the next three
    /// allocators share the same rules.
    /// </summary>
    internal static unsafe NativeBlock362* AllocateHanArray(KowIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (NativeBlock362*)(_Ptr);
    }

    internal static unsafe NativeBlock302* AllocateGzcArray(kox* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (NativeBlock302*)(_Ptr);
    }

    internal static unsafe NativeBlock0410* AllocateGpmArray(KoyIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (NativeBlock0410*)(_Ptr);
    }

    internal static unsafe HamBlock* AllocateHamArray(KozIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (HamBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKpiHandle(NativeBlock24Part32* b)
    {
    }


    internal static unsafe void ReleaseKpkHandle(NativeBlock24Part30* b)
    {
    }


    internal static unsafe void ReleaseKpmHandle(NativeBlock24Part10* b)
    {
    }


    internal static unsafe void ReleaseKpoHandle(NativeBlock24Part31* b)
    {
    }


    internal static unsafe void ReleaseKpqHandle(NativeBlock24Part23* b)
    {
    }


    /// <summary>
    /// Reinterprets the block as a KowIterator so that AllocateHanArray can be reached.
    /// DisposeKosIterator disposes the same block through bkcs.
    /// </summary>
    internal static unsafe KowIterator* CastKosToKow(NativeBlock13213* b)
    {
        return (KowIterator*)(b);
    }


    internal static unsafe void DisposeKosIterator(NativeBlock13213* b)
    {
        bkcs(b);
    }

    internal static unsafe kox* CastKotToKox(NativeBlock13014* b)
    {
        return (kox*)(b);
    }


    internal static unsafe void DisposeKotIterator(NativeBlock13014* b)
    {
        bkdb(b);
    }

    internal static unsafe KoyIterator* CastKouToKoy(NativeBlock11013* b)
    {
        return (KoyIterator*)(b);
    }


    internal static unsafe void DisposeKouIterator(NativeBlock11013* b)
    {
        bkdk(b);
    }


    internal static unsafe KozIterator* CastKovToKoz(NativeBlock13114* b)
    {
        return (KozIterator*)(b);
    }


    internal static unsafe void DisposeKovIterator(NativeBlock13114* b)
    {
        bkdt(b);
    }

    /// <summary>
    /// Allocates uninitialised storage for 16-byte GxaBlock elements under the shared limit and
    /// threshold.
    /// </summary>
    internal static unsafe GxaBlock* AllocateGxaArray(KqgIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GxaBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKqjHandle(NativeBlock24Part24* b)
    {
    }


    internal static unsafe KqgIterator* CastKqfToKqg(NativeBlock12413* b)
    {
        return (KqgIterator*)(b);
    }


    internal static unsafe void DisposeKqfIterator(NativeBlock12413* b)
    {
        bkgy(b);
    }


    internal static unsafe transport.EsriAuthenticationDomain.EsriAuthDomainItem* AllocateEsriDomainArray(KqsIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 4)
        {
            aemc();
        }
        ulong _Number_of_bytes = _Count * 4;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (transport.EsriAuthenticationDomain.EsriAuthDomainItem*)(_Ptr);
    }


    internal static unsafe void ReleaseKquHandle(TwentyFourByteBlock13* b)
    {
    }


    /// <summary>
    /// The body is empty: no per-item cleanup runs for the item range.
    /// </summary>
    internal static unsafe void ReleaseEsriDomainRange(KqrIterator* b, transport.EsriAuthenticationDomain.EsriAuthDomainItem* _First, transport.EsriAuthenticationDomain.EsriAuthDomainItem* _Last)
    {
    }


    internal static unsafe KqsIterator* CastKqrToKqs(KqrIterator* b)
    {
        return (KqsIterator*)(b);
    }


    internal static unsafe void DisposeKqrIterator(KqrIterator* b)
    {
        bkjd(b);
    }

    /// <summary>
    /// This and AllocateGncArray share the 16-byte pattern for the views from CastKrhToKrj and
    /// CastKriToKrk.
    /// </summary>
    internal static unsafe LayoutBlock86* AllocateGndArray(KrjIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (LayoutBlock86*)(_Ptr);
    }


    internal static unsafe LayoutBlock85* AllocateGncArray(KrkIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (LayoutBlock85*)(_Ptr);
    }


    internal static unsafe void ReleaseKrpHandle(NativeBlock24Part05* b)
    {
    }


    internal static unsafe void ReleaseKrrHandle(NativeBlock24Part04* b)
    {
    }

    internal static unsafe KrjIterator* CastKrhToKrj(NativeBlock10514* b)
    {
        return (KrjIterator*)(b);
    }


    internal static unsafe void DisposeKrhIterator(NativeBlock10514* b)
    {
        bknk(b);
    }

    internal static unsafe KrkIterator* CastKriToKrk(NativeBlock10412* b)
    {
        return (KrkIterator*)(b);
    }


    internal static unsafe void DisposeKriIterator(NativeBlock10412* b)
    {
        bknt(b);
    }

    /// <summary>
    /// Allocates uninitialised storage for 16-byte GngBlock elements; for example, 300 elements are
    /// 4800 bytes and use aemd.
    /// </summary>
    internal static unsafe GngBlock* AllocateGngArray(KsbIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GngBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKseHandle(NativeBlock24Part07* b)
    {
    }


    internal static unsafe KsbIterator* CastKsaToKsb(NativeBlock10713* b)
    {
        return (KsbIterator*)(b);
    }


    internal static unsafe void DisposeKsaIterator(NativeBlock10713* b)
    {
        bkqk(b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte GnoBlock elements under the shared rules.
    /// </summary>
    internal static unsafe GnoBlock* AllocateGnoArray(KsnIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (GnoBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKsqHandle(NativeBlock24Part08* b)
    {
    }


    internal static unsafe KsnIterator* CastKsmToKsn(NativeBlock10814* b)
    {
        return (KsnIterator*)(b);
    }


    internal static unsafe void DisposeKsmIterator(NativeBlock10814* b)
    {
        bksz(b);
    }


    /// <summary>
    /// Disposal is forwarded to bktr, with the wrapper viewed as a NativeSlot1202.
    /// </summary>
    internal static unsafe void DisposeKsuWrapper(LayoutBlock16_42* b)
    {
        bktr((NativeSlot1202*)b);
    }


    /// <summary>
    /// Allocates uninitialised storage for 16-byte HbiBlock elements; the iterator view comes from
    /// CastKkrToKsy.
    /// </summary>
    internal static unsafe HbiBlock* AllocateHbiArray(KsyIterator* b, ulong _Count)
    {
        if (_Count > (0xffffffffffffffff) / 16)
        {
            aemc();
        }

        ulong _Number_of_bytes = _Count * 16;
        void* _Ptr = _Number_of_bytes >= 4096 ? aemd(_Number_of_bytes) : _Number_of_bytes != 0 ? @new(_Number_of_bytes) : null;

        return (HbiBlock*)(_Ptr);
    }


    internal static unsafe void ReleaseKtaHandle(NativeBlock24Part35* b)
    {
    }


    internal static unsafe KsyIterator* CastKkrToKsy(LayoutBlock24B* b)
    {
        return (KsyIterator*)(b);
    }


    /// <summary>
    /// Forwards disposal of the LayoutBlock24B to bkvq, leaving its memory for the owner to free.
    /// </summary>
    internal static unsafe void DisposeKkrIterator(LayoutBlock24B* b)
    {
        bkvq(b);
    }

}

#pragma warning restore CS0660 // Type defines operator == or operator != but does not override Object.Equals(object o)
#pragma warning restore CS0661 // Type defines operator == or operator != but does not override Object.GetHashCode()
