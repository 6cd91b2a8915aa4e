/*
 * Two wrappers over native handles. ImageSetBuilderWrapper builds its native record in its
 * constructor and keeps it in a NativeHandleFoz, while ImageSetWrapper's protected constructor
 * sets nothing, so its NativeHandleBqk stays null until a derived class assigns it. In both,
 * cleanup passes the record pointer to a Module1 routine once and clears the field, so a second
 * call does nothing.
 */
namespace SybeTix {
    using System;
    
    
    public class ImageSetBuilderWrapper : IImageSetBuilder {
        
        protected global::NativeHandleFoz m_PortableObject;
        
        public global::NativeHandleFoz getWrappedClass() {
            return this.m_PortableObject;
        }
        
        public virtual unsafe void cleanup() {
            global::NativeHandleFoz I_0 = this.m_PortableObject;
            if ((I_0 != null)) {
                Module1.awtf(I_0.op_PointerDereference());
                this.m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        
        public unsafe ImageSetBuilderWrapper() {
            try {
                NativeLayouts.NativeRecord0302* _return;
                // Allocates 0x10 bytes through Module1.@new; the same size goes to Module1.delete
                // if bqcr throws.
                NativeLayouts.NativeRecord0302* _self = ((NativeLayouts.NativeRecord0302*)(Module1.@new(0x10uL)));
                bool _cleanupOnFailure = false;
                try {
                    if ((_self != null)) {
                        _return = Module1.bqcr(_self);
                    }
                    else {
                        _return = null;
                    }
                    // Set only after bqcr returns, or after the null branch, so the finally block
                    // frees _self just when bqcr threw; otherwise _self is not freed here.
                    _cleanupOnFailure = true;
                }
                finally {
                    if ((_cleanupOnFailure == false)) {
                        Module1.delete(((void*)(_self)), 0x10uL);
                    }
                }
                // Accepts the result only if it is non-null and its first 64-bit word is non-zero;
                // a failed allocation (null _self gives null _return) or a zero first word both
                // end in GtlWrappedConstructorFailedException.
                if (((_return != null) 
                            && (((byte)(((*((long*)(_return)) == 0L) ? 1 : 0))) == 0))) {
                    this.m_PortableObject = new global::NativeHandleFoz(_return);
                }
                else {
                    throw new DRABEVO.GtlWrappedConstructorFailedException();
                }
            }
            catch (System.Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }
    
    public class ImageSetWrapper : IImageSet {
        
        protected global::NativeHandleBqk m_PortableObject;
        
        public global::NativeHandleBqk getWrappedClass() {
            return this.m_PortableObject;
        }
        
        public virtual unsafe void cleanup() {
            global::NativeHandleBqk I_0 = this.m_PortableObject;
            if ((I_0 != null)) {
                Module1.awtk(I_0.op_PointerDereference());
                this.m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        
        protected ImageSetWrapper() {
        }
    }
}
