/*
 * Exposes settings and results of a native network data event through typed get and set methods:
 * the HTTP verb, the actual and expected response codes, redirect following, a TriState
 * guest-connection value, a success test and a content count. Every method reads a long from the
 * start of the block returned by the wrapped handle's op_PointerDereference and passes it to its
 * own Module1 function. On the managed side, values pass through unchanged apart from conversion
 * to the declared type. The enum getters and all setters call GC.KeepAlive(this), so the wrapper
 * stays reachable through the native call.
 */
using commons;
using SybeTix;
using DRABEVO_ReflectionsInterfaces;
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
    public class NetworkDataEventWrapper : PortableEventWrapper, INetworkDataEvent
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual HttpVerb getHttpVerb()
        {
            try
            {
                unsafe
                {
                    // The native result is converted to HttpVerb by the assignment below.
                    // KeepAlive then runs inside the try, before the return.
                    var ptr_result = Module1.bqji(*(long*)this.getWrappedClass().op_PointerDereference());
                    HttpVerb result = ptr_result;
                    GC.KeepAlive(this);
                    return result;
                }
            }
            catch (Exception exc)
            {
                // Rethrows whatever the handle access or the native call raised. Because of the
                // HandleProcessCorruptedStateExceptions attribute, runtimes that honor it also
                // send corrupted-state exceptions, such as access violations, to this catch.
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual void setHttpVerb(HttpVerb httpVerb)
        {
            try
            {
                unsafe
                {
                    // Passes the enum value straight to Module1.bqju. The finally block keeps the
                    // wrapper alive even if the call throws.
                    Module1.bqju(*(long*)this.getWrappedClass().op_PointerDereference(), httpVerb);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual NetworkDataResponseCode getResponseCode()
        {
            try
            {
                unsafe
                {
                    // Reads the actual code through Module1.bqjj, a different function from the
                    // one getExpectedResponseCode uses.
                    var ptr_result = Module1.bqjj(*(long*)this.getWrappedClass().op_PointerDereference());
                    NetworkDataResponseCode result = ptr_result;
                    GC.KeepAlive(this);
                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual void setResponseCode(NetworkDataResponseCode responseCode)
        {
            try
            {
                unsafe
                {
                    // Writes the actual response code through Module1.bqjv.
                    // setExpectedResponseCode uses a different function, so setting one value does
                    // not go through the other's setter.
                    Module1.bqjv(*(long*)this.getWrappedClass().op_PointerDereference(), responseCode);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual NetworkDataResponseCode getExpectedResponseCode()
        {
            try
            {
                unsafe
                {
                    // Reads the expected code from Module1.bqjp, a separate call from the bqjj
                    // used by getResponseCode.
                    var ptr_result = Module1.bqjp(*(long*)this.getWrappedClass().op_PointerDereference());
                    NetworkDataResponseCode result = ptr_result;
                    GC.KeepAlive(this);
                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual void setExpectedResponseCode(NetworkDataResponseCode expectedResponseCode)
        {
            try
            {
                unsafe
                {
                    Module1.bqkb(*(long*)this.getWrappedClass().op_PointerDereference(), expectedResponseCode);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual bool getFollowRedirects()
        {
            try
            {
                unsafe
                {
                    // Returns the bool from Module1.bqjo directly. Unlike the enum getters, no
                    // GC.KeepAlive follows.
                    bool result = Module1.bqjo(*(long*)this.getWrappedClass().op_PointerDereference());

                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual void setFollowRedirects(bool followRedirects)
        {
            try
            {
                unsafe
                {
                    // Passes the flag to Module1.bqka unchanged.
                    Module1.bqka(*(long*)this.getWrappedClass().op_PointerDereference(), followRedirects);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual TriState getGuestConnection()
        {
            try
            {
                unsafe
                {
                    // The native value is converted to TriState by assignment. Managed code
                    // applies no mapping or range check.
                    var ptr_result = Module1.bqjq(*(long*)this.getWrappedClass().op_PointerDereference());
                    TriState result = ptr_result;
                    GC.KeepAlive(this);
                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual void setGuestConnection(TriState guestConnection)
        {
            try
            {
                unsafe
                {
                    // Passes the TriState to Module1.bqkc as given.
                    Module1.bqkc(*(long*)this.getWrappedClass().op_PointerDereference(), guestConnection);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual bool isResponseCodeSuccess()
        {
            try
            {
                unsafe
                {
                    // The success result is decided by Module1.bqkh from the native object.
                    // Managed code does not compare getResponseCode with getExpectedResponseCode.
                    bool result = Module1.bqkh(*(long*)this.getWrappedClass().op_PointerDereference());

                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual int getContentCount()
        {
            try
            {
                unsafe
                {
                    // Returns the int from Module1.bqjr, with no check for negative values.
                    int result = Module1.bqjr(*(long*)this.getWrappedClass().op_PointerDereference());

                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
