/*
 * Wraps a native one-dimensional array of Geom_BezierSurface items behind a C# class, and every
 * operation is forwarded through OCCwrapCSharpPINVOKE using the native pointer held in swigCPtr.
 * After each native call the code checks SWIGPendingException and rethrows any error that was
 * queued on the native side, so failures show up as C# exceptions instead of bad results.
 * Ownership decides cleanup: only wrappers built with cMemoryOwn set delete the native array in
 * Dispose. Wrappers that don't own their array keep a parent reference instead. Enumeration goes
 * through a separate native iterator object, which lets foreach and elementsAsList walk the items.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Geom;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TColGeom {
  public class TColGeom_Array1OfBezierSurface : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<Geom_BezierSurface>
 {
    /// <summary>
    /// True when Dispose must delete the native array; it is cleared before the delete call so a
    /// second Dispose, or the finalizer after an explicit Dispose, cannot delete it twice.
    /// </summary>
    protected bool swigCMemOwn;
    private HandleRef swigCPtr;
    /// <summary>
    /// Set only for non-owning wrappers, so the owning object stays reachable (and unfinalized)
    /// while this wrapper still points into its memory.
    /// </summary>
    protected object swigParent;

    public TColGeom_Array1OfBezierSurface(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Used for views that alias memory owned elsewhere; when cMemoryOwn is true the Parent
    /// argument is ignored.
    /// </summary>
    public TColGeom_Array1OfBezierSurface(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    /// rather than throwing here.
    /// </summary>
    public static HandleRef getCPtr(TColGeom_Array1OfBezierSurface obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs the same Dispose path, so an undisposed owning wrapper still frees its
    /// native array when collected.
    /// </summary>
    ~TColGeom_Array1OfBezierSurface() {
      Dispose();
    }

    /// <summary>
    /// Guarded by lock(this) so concurrent Dispose calls can't both see a live handle; the handle
    /// is zeroed even for non-owning wrappers, making every later call reach native code with a
    /// null pointer.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfBezierSurface(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Called whether or not anything was freed, because after the first Dispose the finalizer
        // has no work left.
        global::System.GC.SuppressFinalize(this);
      }
    }

   /// <summary>
   /// Each call creates a new native iterator, so separate foreach loops over the same array do not
   /// share position.
   /// </summary>
   public global::System.Collections.Generic.IEnumerator<Geom_BezierSurface> GetEnumerator() {
     return new TColGeom_Array1OfBezierSurface_Iterator(this);
   }

   global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
     return new TColGeom_Array1OfBezierSurface_Iterator(this);
   }

   /// <summary>
   /// Builds a fresh List on every get by running a full enumeration; an empty array gives an empty
   /// list, and each item is a new Geom_BezierSurface wrapper made by the iterator's Value.
   /// </summary>
   public global::System.Collections.Generic.List<Geom_BezierSurface> elementsAsList {
     get {
      global::System.Collections.Generic.List<Geom_BezierSurface> value = new global::System.Collections.Generic.List<Geom_BezierSurface>();
      foreach (Geom_BezierSurface item in this)
        value.Add(item);
      return value;
    }
   }

   /// <summary>
   /// Every constructor chains to the pointer constructor with ownership true, so the resulting
   /// wrapper is responsible for deleting the native array it just created.
   /// </summary>
   public TColGeom_Array1OfBezierSurface() : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBezierSurface__SWIG_0(), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// The two arguments are the inclusive index range later reported by Lower and Upper and
   /// accepted by Value, ChangeValue and SetValue.
   /// </summary>
   public TColGeom_Array1OfBezierSurface(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBezierSurface__SWIG_1(theLower, theUpper), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public TColGeom_Array1OfBezierSurface(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_BezierSurface_t_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBezierSurface__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_BezierSurface_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public TColGeom_Array1OfBezierSurface(Geom_BezierSurface theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBezierSurface__SWIG_3(Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public TColGeom_Array1OfBezierSurface(Geom_BezierSurface theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBezierSurface__SWIG_4(Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// A null theOther is passed down as a zero pointer through getCPtr.
   /// </summary>
   public TColGeom_Array1OfBezierSurface(TColGeom_Array1OfBezierSurface theOther) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBezierSurface__SWIG_5(TColGeom_Array1OfBezierSurface.getCPtr(theOther)), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public void Init(Geom_BezierSurface theValue) {
     OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Init(swigCPtr, Standard_Transient.getCPtr(theValue));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public int Size() {
     int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Size(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public int Length() {
     int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Length(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public bool IsEmpty() {
     bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_IsEmpty(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public int Lower() {
     int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Lower(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public int Upper() {
     int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Upper(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// The result is built with ownership false and this as parent, so it will not delete the
   /// returned native array on Dispose and it keeps this wrapper alive while it is in use.
   /// </summary>
   public TColGeom_Array1OfBezierSurface Assign(TColGeom_Array1OfBezierSurface theOther) {
     TColGeom_Array1OfBezierSurface ret = new TColGeom_Array1OfBezierSurface(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Assign(swigCPtr, TColGeom_Array1OfBezierSurface.getCPtr(theOther)), false, this);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Same non-owning wrapping as Assign; the returned wrapper holds this as its parent rather than
   /// owning the pointer.
   /// </summary>
   public TColGeom_Array1OfBezierSurface Move(TColGeom_Array1OfBezierSurface theOther) {
     TColGeom_Array1OfBezierSurface ret = new TColGeom_Array1OfBezierSurface(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Move__SWIG_0(swigCPtr, TColGeom_Array1OfBezierSurface.getCPtr(theOther)), false, this);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Each call wraps the returned pointer in a new Geom_BezierSurface with the ownership flag set
   /// to true, so two calls give two distinct C# objects.
   /// </summary>
   public Geom_BezierSurface ChangeFirst() {
     Geom_BezierSurface ret = new Geom_BezierSurface(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_ChangeFirst(swigCPtr), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public Geom_BezierSurface ChangeLast() {
     Geom_BezierSurface ret = new Geom_BezierSurface(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_ChangeLast(swigCPtr), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// The index is forwarded unchanged; it must lie within Lower()..Upper(), and any native error
   /// raised for it comes back through the pending-exception check.
   /// </summary>
   public Geom_BezierSurface Value(int theIndex) {
     Geom_BezierSurface ret = new Geom_BezierSurface(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Value(swigCPtr, theIndex), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public Geom_BezierSurface ChangeValue(int theIndex) {
     Geom_BezierSurface ret = new Geom_BezierSurface(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_ChangeValue(swigCPtr, theIndex), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// A null theItem is sent as a zero pointer via Standard_Transient.getCPtr.
   /// </summary>
   public void SetValue(int theIndex, Geom_BezierSurface theItem) {
     OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public void UpdateLowerBound(int theLower) {
     OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_UpdateLowerBound(swigCPtr, theLower);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public void UpdateUpperBound(int theUpper) {
     OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_UpdateUpperBound(swigCPtr, theUpper);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// theToCopyData is forwarded to the native call as is, and the new bounds then govern every
   /// later indexed access.
   /// </summary>
   public void Resize(int theLower, int theUpper, bool theToCopyData) {
     OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_Resize(swigCPtr, theLower, theUpper, theToCopyData);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public bool IsDeletable() {
     bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBezierSurface_IsDeletable(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

  }

}
