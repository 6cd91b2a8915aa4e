/*
 * Forwards three calls to a native image element controller through Module1. Each call passes the
 * 64-bit value read from the start of the wrapped native block, and didAttemptDownload also passes
 * its success flag as a one-byte bool. Exceptions are caught and rethrown. After each native call,
 * the wrapper is kept alive until that call has finished.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NorveTor
{
    public class ImageElementControllerWrapper : VisualElementControllerWrapper, IImageElementController
    {
        // Method downloadImage
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void downloadImage()
        {
            try
            {
                Module1.ImageElementController_downloadImage(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Keeps this wrapper reachable until the native call has returned, so the GC cannot
            // collect it while that call still runs.
            GC.KeepAlive(this);
        }

        // Method willAttemptDownload
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void willAttemptDownload()
        {
            try
            {
                Module1.ImageElementController_willAttemptDownload(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        // Method didAttemptDownload
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void didAttemptDownload([MarshalAs(UnmanagedType.U1)] bool succeeded)
        {
            try
            {
                Module1.ImageElementController_didAttemptDownload(*(long*)getWrappedClass().op_PointerDereference(), succeeded);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }
}
