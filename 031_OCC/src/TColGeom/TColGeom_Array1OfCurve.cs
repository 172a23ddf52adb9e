/*
 * Wraps a native array of curve handles in a managed object that holds its pointer in swigCPtr
 * and, when swigCMemOwn is set, frees it once in Dispose or the finalizer. Every operation passes
 * that pointer to an OCCwrapCSharpPINVOKE entry point, then checks SWIGPendingException, so a
 * native error surfaces as a managed exception right after the call. Enumeration and
 * elementsAsList go through TColGeom_Array1OfCurve_Iterator, which walks the same native array.
 * Results that point into this array, from Assign and Move, come back as non-owning wrappers that
 * keep this object as their parent.
 */
namespace OCC.TColGeom {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using OCC.SWIG;
    
    public class TColGeom_Array1OfCurve : System.Collections.Generic.IEnumerable<OCC.Geom.Geom_Curve>, System.Collections.IEnumerable, IDisposable {
        /// <summary>
        /// Native pointer, reset to IntPtr.Zero by Dispose; that zero is how later Dispose calls
        /// know there is nothing left to free.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native array; wrappers made over memory
        /// owned elsewhere pass false.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the owning wrapper for non-owning views so the garbage collector can't finalize
        /// and free the native array while a view still points into it.
        /// </summary>
        protected object swigParent;
        public TColGeom_Array1OfCurve(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public TColGeom_Array1OfCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                // If memory is NOT owned by SWIG then keep reference to Parent.
                // This will make sure Parent's Dispose() method is called only when
                // all references to unmanaged resource are finished.
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Lets other wrappers pass this array to native calls; a null array yields a zero pointer
        /// instead of throwing.
        /// </summary>
        public static HandleRef getCPtr(TColGeom_Array1OfCurve obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
      /// <summary>
      /// Runs only if Dispose was never called, because Dispose suppresses finalization.
      /// </summary>
      ~TColGeom_Array1OfCurve() {
        Dispose();
      }
      
      public virtual void Dispose() {
        // Both checks and both state changes happen under one lock, so the pointer and ownership
        // flag are read and reset together.
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // The flag is cleared before the delete call, so a repeated Dispose never frees the
              // same native array twice.
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfCurve(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Called even when nothing was owned, so a disposed wrapper never reaches the finalizer.
          GC.SuppressFinalize(this);
        }
      }
      /// <summary>
      /// Each call builds a fresh native iterator over this array; the generic and non-generic
      /// paths create the same kind of object.
      /// </summary>
      public System.Collections.Generic.IEnumerator<OCC.Geom.Geom_Curve> GetEnumerator() { return new TColGeom_Array1OfCurve_Iterator(this); }
      System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() { return new TColGeom_Array1OfCurve_Iterator(this); }
      /// <summary>
      /// Builds a new List each time it is read by running the enumerator to the end, so every
      /// access walks the whole native array and allocates one Geom_Curve wrapper per element; an
      /// empty array gives an empty list.
      /// </summary>
      public System.Collections.Generic.List<OCC.Geom.Geom_Curve> elementsAsList {
        get {
          var res = new System.Collections.Generic.List<OCC.Geom.Geom_Curve >();
          foreach (OCC.Geom.Geom_Curve val_ in this) {
            res.Add(val_);
          }
          return res;
        }
      }
      /// <summary>
      /// Each constructor creates the native array first, hands the pointer to the owning
      /// constructor with ownership true, then rethrows any native error recorded during
      /// construction.
      /// </summary>
      public TColGeom_Array1OfCurve() : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfCurve__SWIG_0(), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theLower and theUpper go straight to native code; Lower and Upper read the bounds back
      /// from it.
      /// </summary>
      public TColGeom_Array1OfCurve(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfCurve__SWIG_1(theLower, theUpper), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public TColGeom_Array1OfCurve(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_Curve_t_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfCurve__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_Curve_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theBegin is passed as the pointer held by its Standard_Transient base, so a null curve
      /// arrives as a zero pointer; theUseBuffer is forwarded unchanged.
      /// </summary>
      public TColGeom_Array1OfCurve(OCC.Geom.Geom_Curve theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfCurve__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public TColGeom_Array1OfCurve(OCC.Geom.Geom_Curve theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfCurve__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The copy is made in native code from theOther's pointer, and this wrapper owns the pointer
      /// that comes back.
      /// </summary>
      public TColGeom_Array1OfCurve(TColGeom_Array1OfCurve theOther) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfCurve__SWIG_5(TColGeom_Array1OfCurve.getCPtr(theOther)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Init(OCC.Geom.Geom_Curve theValue) {
        OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public int Size() {
        int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Size(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Length() {
        int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Length(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool IsEmpty() {
        bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_IsEmpty(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Lower() {
        int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Lower(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Upper() {
        int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Upper(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The returned wrapper does not own its pointer and keeps this object as parent, so
      /// disposing it frees no native memory and this array stays alive while the result is
      /// referenced.
      /// </summary>
      public TColGeom_Array1OfCurve Assign(TColGeom_Array1OfCurve theOther) {
        TColGeom_Array1OfCurve ret = new TColGeom_Array1OfCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Assign(swigCPtr, TColGeom_Array1OfCurve.getCPtr(theOther)), false, this);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Wrapped the same way as Assign: the result borrows the pointer returned by native code and
      /// keeps this array alive through swigParent.
      /// </summary>
      public TColGeom_Array1OfCurve Move(TColGeom_Array1OfCurve theOther) {
        TColGeom_Array1OfCurve ret = new TColGeom_Array1OfCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Move__SWIG_0(swigCPtr, TColGeom_Array1OfCurve.getCPtr(theOther)), false, this);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Element accessors wrap the pointer native code returns in a new Geom_Curve built with the
      /// ownership flag true; each call yields a separate wrapper object, even for the same
      /// element.
      /// </summary>
      public OCC.Geom.Geom_Curve ChangeFirst() {
        OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_ChangeFirst(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public OCC.Geom.Geom_Curve ChangeLast() {
        OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_ChangeLast(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// theIndex is forwarded without a managed check; any range error comes from native code
      /// through the pending-exception check.
      /// </summary>
      public OCC.Geom.Geom_Curve Value(int theIndex) {
        OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Value(swigCPtr, theIndex), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public OCC.Geom.Geom_Curve ChangeValue(int theIndex) {
        OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_ChangeValue(swigCPtr, theIndex), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Passes the curve's native pointer, so a null theItem goes through as a zero pointer.
      /// </summary>
      public void SetValue(int theIndex, OCC.Geom.Geom_Curve theItem) {
        OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The wrapper keeps no copy of the bounds, so Lower and Upper always reflect the latest
      /// native state after this call.
      /// </summary>
      public void UpdateLowerBound(int theLower) {
        OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_UpdateLowerBound(swigCPtr, theLower);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void UpdateUpperBound(int theUpper) {
        OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_UpdateUpperBound(swigCPtr, theUpper);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theToCopyData is forwarded as given; read Lower and Upper again afterwards instead of
      /// reusing earlier values.
      /// </summary>
      public void Resize(int theLower, int theUpper, bool theToCopyData) {
        OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_Resize(swigCPtr, theLower, theUpper, theToCopyData);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool IsDeletable() {
        bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfCurve_IsDeletable(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
}
