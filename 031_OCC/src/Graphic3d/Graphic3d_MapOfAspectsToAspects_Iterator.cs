/*
 * Walks the entries of a Graphic3d_MapOfAspectsToAspects through a native iterator kept in
 * swigCPtr, using the same ownership, parent and disposal scheme as the map wrapper. A caller
 * builds it from a map, loops while More returns true, reads the current entry with Key, Value or
 * ChangeValue, and advances with Next. Each accessor returns a fresh wrapper around the pointer
 * the native call gives back, and every call rethrows any exception left pending on the native
 * side.
 */
namespace OCC.Graphic3d {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class Graphic3d_MapOfAspectsToAspects_Iterator : IDisposable {
        /// <summary>
        /// Reset to a zero handle by Dispose; calls made after that pass a null pointer to native
        /// code.
        /// </summary>
        private HandleRef swigCPtr;
        
        public Graphic3d_MapOfAspectsToAspects_Iterator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Parent is kept only for non-owning iterators, to hold the owner reachable.
        /// </summary>
        public Graphic3d_MapOfAspectsToAspects_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if(!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(Graphic3d_MapOfAspectsToAspects_Iterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected bool swigCMemOwn;

        protected object swigParent;

        ~Graphic3d_MapOfAspectsToAspects_Iterator() {
            Dispose();
        }

        /// <summary>
        /// Deletes the native iterator only when owned; repeated calls find a zero handle and do
        /// nothing more than SuppressFinalize.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_MapOfAspectsToAspects_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Only arg0's native pointer is passed; the iterator keeps no managed reference to arg0
        /// and takes ownership of the new native iterator.
        /// </summary>
        public Graphic3d_MapOfAspectsToAspects_Iterator(Graphic3d_MapOfAspectsToAspects arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfAspectsToAspects_Iterator(Graphic3d_MapOfAspectsToAspects.getCPtr(arg0)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The result comes straight from the native side, and the managed side does no bounds
        /// checking of its own.
        /// </summary>
        public bool More() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Iterator_More(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Advances the native cursor in place; nothing is returned, so progress shows up only
        /// through More.
        /// </summary>
        public void Next() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Iterator_Next(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call allocates a new owned Graphic3d_Aspects wrapper, so two calls on the same
        /// entry return distinct managed objects.
        /// </summary>
        public Graphic3d_Aspects Key() {
            Graphic3d_Aspects ret = new Graphic3d_Aspects(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Iterator_Key(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_Aspects Value() {
            Graphic3d_Aspects ret = new Graphic3d_Aspects(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Iterator_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wrapped with ownership true, the same way as Value.
        /// </summary>
        public Graphic3d_Aspects ChangeValue() {
            Graphic3d_Aspects ret = new Graphic3d_Aspects(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Iterator_ChangeValue(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
