/*
 * Walks a native array of StepGeom_SurfaceBoundary items through a native iterator handle and
 * adapts it to IEnumerator<T>, so that foreach and elementsAsList on the array work. The managed
 * side keeps a before-first flag: the first MoveNext only checks More, and each later call
 * advances with Next and then checks More. Items come back as non-owning wrappers tied to this
 * iterator, and Reset is not supported.
 */
namespace OCC.StepGeom
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using OCC.SWIG;

    public class StepGeom_Array1OfSurfaceBoundary_Iterator : IEnumerator<StepGeom_SurfaceBoundary>, IDisposable, IEnumerator {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public StepGeom_Array1OfSurfaceBoundary_Iterator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public StepGeom_Array1OfSurfaceBoundary_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(StepGeom_Array1OfSurfaceBoundary_Iterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepGeom_Array1OfSurfaceBoundary_Iterator() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) { 
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfSurfaceBoundary_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// True until the first MoveNext. The first item is read without calling Next, while
        /// IEnumerator requires enumeration to begin before the first item.
        /// </summary>
        private bool myIsPreFirst = true;

        /// <summary>
        /// Trace for two items: the first call returns More(), true, on item 1; the second calls
        /// Next and returns true on item 2; the third calls Next and returns false. For an empty
        /// array, the first call already returns false. Marking it obsolete as an error makes
        /// direct calls on this type fail to compile, while calls through the IEnumerator
        /// interface, as foreach makes, are unaffected.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
            if(myIsPreFirst) {
                 myIsPreFirst = false;
                 return More();
            }
            Next();
            return More();
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() { throw new InvalidOperationException("Not implemented"); }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        object IEnumerator.Current {
            get {
                if(myIsPreFirst) {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        /// <summary>
        /// Throws before the first MoveNext; after that, each read asks the native iterator again
        /// and returns a new wrapper.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public StepGeom_SurfaceBoundary Current {
            get {
                if(myIsPreFirst) {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        /// <summary>
        /// Returns the same item as Value(), and can be used without the obsolete restriction that
        /// applies to Current.
        /// </summary>
        public StepGeom_SurfaceBoundary value {
            get { return Value(); }
        }

        /// <summary>
        /// Creates and owns a native iterator over arg0. arg0 is not stored here, so the caller
        /// must keep the array alive while iterating.
        /// </summary>
        public StepGeom_Array1OfSurfaceBoundary_Iterator(StepGeom_Array1OfSurfaceBoundary arg0) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfSurfaceBoundary_Iterator(StepGeom_Array1OfSurfaceBoundary.getCPtr(arg0)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More() {
            bool ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Iterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Next() {
            OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Iterator_Next(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a non-owning wrapper with this iterator as parent; disposing the wrapper does
        /// not free the item.
        /// </summary>
        public StepGeom_SurfaceBoundary Value() {
            StepGeom_SurfaceBoundary ret = new StepGeom_SurfaceBoundary(OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Iterator_Value(swigCPtr), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public StepGeom_SurfaceBoundary ChangeValue() {
            StepGeom_SurfaceBoundary ret = new StepGeom_SurfaceBoundary(OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Iterator_ChangeValue(swigCPtr), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
