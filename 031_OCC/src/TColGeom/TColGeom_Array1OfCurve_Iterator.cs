/*
 * Enumerates a native curve array through a native iterator object, adapting its More, Next and
 * Value calls to IEnumerator so foreach and elementsAsList can walk the array. The wrapper owns
 * and frees the native iterator under the same rules the array wrapper uses for its pointer. A
 * private flag holds back the first Next so that the first MoveNext lands on the first element.
 */
namespace OCC.TColGeom {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using OCC.SWIG;
    
    public class TColGeom_Array1OfCurve_Iterator : System.Collections.Generic.IEnumerator<OCC.Geom.Geom_Curve>, IDisposable, System.Collections.IEnumerator {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
        public TColGeom_Array1OfCurve_Iterator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public TColGeom_Array1OfCurve_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                // If memory is NOT owned by SWIG then keep reference to Parent.
                // This will make sure Parent's Dispose() method is called only when
                // all references to unmanaged resource are finished.
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(TColGeom_Array1OfCurve_Iterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
      ~TColGeom_Array1OfCurve_Iterator() {
        Dispose();
      }
      
      /// <summary>
      /// Frees the native iterator at most once, under the same rules as the array wrapper's
      /// Dispose.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfCurve_Iterator(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }
      /// <summary>
      /// Obsolete with error set makes direct calls through this class fail to compile; calls
      /// through the IEnumerator interface, which foreach over the array makes because
      /// GetEnumerator returns the interface, still work.
      /// </summary>
      [Obsolete("Internal method for IEnumerator interface.", true)]
      public virtual bool MoveNext() {
        // The first call only tests More, without advancing; later calls advance, then test. With
        // two elements: call one returns true at element one, call two runs Next and returns true
        // at element two, call three runs Next and returns false.
        if (myIsPreFirst) { myIsPreFirst = false; return this.More(); } else { this.Next(); } return this.More();
      }
      /// <summary>
      /// True until the first MoveNext; Current refuses to read while it is set.
      /// </summary>
      private bool myIsPreFirst = true;
      [Obsolete("Internal method for IEnumerator interface.", true)]
      public virtual void Reset() {
        throw new System.InvalidOperationException("Not implemented");
      }
      [Obsolete("Internal method for IEnumerator interface.", true)]
      object System.Collections.IEnumerator.Current { get { if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); return this.Value(); } }
      [Obsolete("Internal method for IEnumerator interface.", true)]
      public OCC.Geom.Geom_Curve Current { get { if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); return this.Value(); } }
      /// <summary>
      /// Same as Value() but without the position check, so it can be read before MoveNext.
      /// </summary>
      public OCC.Geom.Geom_Curve value { get { return this.Value(); } }
      /// <summary>
      /// Creates the native iterator from the array's pointer; a null array is passed as a zero
      /// pointer.
      /// </summary>
      public TColGeom_Array1OfCurve_Iterator(TColGeom_Array1OfCurve arg0) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfCurve_Iterator(TColGeom_Array1OfCurve.getCPtr(arg0)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool  More() {
        bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Iterator_More(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Next() {
        OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Iterator_Next(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Wraps the current element's pointer in a new Geom_Curve with the ownership flag true.
      /// </summary>
      public OCC.Geom.Geom_Curve Value() {
        OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Iterator_Value(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public OCC.Geom.Geom_Curve ChangeValue() {
        OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Iterator_ChangeValue(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
}
