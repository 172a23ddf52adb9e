/*
 * Walks a Graphic3d_IndexedMapOfStructure from managed code using a native iterator. The usual
 * order is to construct the iterator over a map, then call Value and Next repeatedly while More
 * returns true. Each call forwards to one native function and rethrows any exception the native
 * side left pending. The constructor creates the native iterator as owned, so disposing the
 * wrapper deletes it.
 */
namespace OCC.Graphic3d {
    
    using global::System;
    using global::System.Runtime.InteropServices;
    
    public class Graphic3d_IndexedMapOfStructure_Iterator : global::System.IDisposable {
        
        /// <summary>
        /// Pointer to the native iterator; zero after disposal.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only by the three-argument constructor, and only when the wrapper does not own its
        /// pointer.
        /// </summary>
        protected object swigParent;

        public Graphic3d_IndexedMapOfStructure_Iterator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Keeps Parent reachable for non-owning iterators; owning ones ignore it.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null iterator gives a zero handle.
        /// </summary>
        public static HandleRef getCPtr(Graphic3d_IndexedMapOfStructure_Iterator obj) {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~Graphic3d_IndexedMapOfStructure_Iterator() {
            Dispose();
        }

        /// <summary>
        /// Deletes only an owned, non-zero pointer and then zeroes it, so repeated calls and the
        /// finalizer delete nothing twice.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_IndexedMapOfStructure_Iterator(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The wrapper keeps no reference to arg0 itself, so keeping the map wrapper reachable
        /// while iterating is up to the caller.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure_Iterator(global::OCC.Graphic3d.Graphic3d_IndexedMapOfStructure arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_IndexedMapOfStructure_Iterator(global::OCC.Graphic3d.Graphic3d_IndexedMapOfStructure.getCPtr(arg0)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Loop condition: Value and Next are meant to be called only while this returns true.
        /// </summary>
        public bool More() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Iterator_More(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Moves the native iterator one entry forward.
        /// </summary>
        public void Next() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Iterator_Next(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns an opaque pointer-to-pointer wrapper for the current entry, created with
        /// ownership false.
        /// </summary>
        public OCC.SWIG.SWIGTYPE_p_p_Graphic3d_CStructure Value() {
            OCC.SWIG.SWIGTYPE_p_p_Graphic3d_CStructure ret = new OCC.SWIG.SWIGTYPE_p_p_Graphic3d_CStructure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Iterator_Value(swigCPtr), false);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
