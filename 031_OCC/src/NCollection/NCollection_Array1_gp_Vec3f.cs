/*
 * Exposes a native one-dimensional array of three-float vectors to managed code. Every member
 * forwards to a native call through `swigCPtr` and then rethrows any error the native side
 * recorded for that call. Ownership is fixed at construction. Wrappers built by the public
 * constructors own their native array and delete it in `Dispose`. Wrappers returned by `Assign`
 * and `Move` do not own it; instead they keep `this` as a parent. Enumeration creates a separate
 * native iterator, wrapped by `NCollection_Array1_gp_Vec3f_Iterator`, which the enumerator owns.
 */
namespace OCC.NCollection {
  using System;
  using System.Runtime.InteropServices;
  
  public class NCollection_Array1_gp_Vec3f : global::System.Collections.Generic.IEnumerable<OCC.Graphic3d.Graphic3d_Vec3>, global::System.IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper in a `HandleRef`, so the wrapper cannot be collected
    /// while a native call that uses it is still running. It becomes zero after `Dispose`.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// When true, `Dispose` deletes the native array. The flag is cleared just before the delete
    /// call, so the native object is deleted at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers. Holding the wrapper this one came from keeps that parent
    /// reachable, so its finalizer cannot delete the native array while this wrapper still points
    /// into it.
    /// </summary>
    protected object swigParent;
    
    /// <summary>
    /// Adopts an existing native pointer. With `cMemoryOwn` true this wrapper becomes responsible
    /// for deleting it, and no parent is recorded.
    /// </summary>
    public NCollection_Array1_gp_Vec3f(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public NCollection_Array1_gp_Vec3f(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // An owning wrapper controls its own native lifetime, so only a borrowed pointer needs the
      // parent kept alive.
      if (!cMemoryOwn) {
          swigParent = Parent;
      }
    }
    
    /// <summary>
    /// A null wrapper maps to a zero handle. Passing a null array to a native call therefore sends
    /// a null pointer instead of raising `NullReferenceException` here.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Array1_gp_Vec3f obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Reached only when the caller never called `Dispose`. It runs on the finalizer thread, which
    /// is why `Dispose` takes a lock.
    /// </summary>
    ~NCollection_Array1_gp_Vec3f() {
      Dispose();
    }
    
    public virtual void Dispose() {
      // Serializes an explicit `Dispose` against the finalizer, so the handle is checked and
      // cleared as one step.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Array1_gp_Vec3f(swigCPtr);
          }
          // The handle is zeroed for non-owning wrappers too. A second `Dispose` then skips this
          // block entirely.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Once disposed there is nothing left for the finalizer to release, so finalization is
        // cancelled.
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// Each call makes a new native iterator owned by the returned enumerator. A `foreach` loop
    /// disposes the enumerator when it ends, which deletes that native iterator.
    /// </summary>
    public global::System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_Vec3> GetEnumerator() {
      return new NCollection_Array1_gp_Vec3f_Iterator(this);
      
    }
    
    /// <summary>
    /// The non-generic interface gets the same enumerator type, so non-generic callers enumerate
    /// the same way.
    /// </summary>
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new NCollection_Array1_gp_Vec3f_Iterator(this);
      
    }
    
    /// <summary>
    /// Rebuilds a new list on every read by running a full enumeration. Each element comes from the
    /// iterator's `Value`, which wraps a native pointer without ownership or parent. The list
    /// therefore keeps neither the array wrapper nor its native memory alive.
    /// </summary>
    public global::System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec3> elementsAsList {
      get {
        global::System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec3> res = new global::System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec3>();
        foreach (OCC.Graphic3d.Graphic3d_Vec3 element in this) {
          res.Add(element);
        }
        return res;
      }
    }
    
    /// <summary>
    /// Each constructor first creates the native array, then hands the pointer to the two-argument
    /// constructor with ownership true, and only afterwards checks for a pending native error.
    /// </summary>
    public NCollection_Array1_gp_Vec3f() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_gp_Vec3f__SWIG_0(), true) {
      // Native errors are not thrown across the call boundary. They are recorded during the call
      // and raised here once it returns.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public NCollection_Array1_gp_Vec3f(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_gp_Vec3f__SWIG_1(theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The allocator is passed as its own wrapper's native pointer. This wrapper keeps no reference
    /// to `theAlloc`.
    /// </summary>
    public NCollection_Array1_gp_Vec3f(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_NCollection_Vec3T_float_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_gp_Vec3f__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_NCollection_Vec3T_float_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public NCollection_Array1_gp_Vec3f(OCC.Graphic3d.Graphic3d_Vec3 theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_gp_Vec3f__SWIG_3(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public NCollection_Array1_gp_Vec3f(OCC.Graphic3d.Graphic3d_Vec3 theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_gp_Vec3f__SWIG_4(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theBegin), theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The new wrapper owns the native object that the copy constructor returns, independently of
    /// the wrapper around `theOther`.
    /// </summary>
    public NCollection_Array1_gp_Vec3f(NCollection_Array1_gp_Vec3f theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_gp_Vec3f__SWIG_5(NCollection_Array1_gp_Vec3f.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void Init(OCC.Graphic3d.Graphic3d_Vec3 theValue) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Init(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theValue));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public int Lower() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Lower(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public int Upper() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Upper(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The native call returns a pointer that is wrapped without ownership and with `this` as
    /// parent. Disposing the result never deletes the native array, and holding the result keeps
    /// this wrapper reachable.
    /// </summary>
    public NCollection_Array1_gp_Vec3f Assign(NCollection_Array1_gp_Vec3f theOther) {
      NCollection_Array1_gp_Vec3f ret = new NCollection_Array1_gp_Vec3f(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Assign(swigCPtr, NCollection_Array1_gp_Vec3f.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Follows the same wrapping rules as `Assign`: the result is non-owning and keeps this wrapper
    /// as its parent.
    /// </summary>
    public NCollection_Array1_gp_Vec3f Move(NCollection_Array1_gp_Vec3f theOther) {
      NCollection_Array1_gp_Vec3f ret = new NCollection_Array1_gp_Vec3f(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Move__SWIG_0(swigCPtr, NCollection_Array1_gp_Vec3f.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Unlike `Assign`, no parent is recorded. The returned vector wrapper does not keep this array
    /// wrapper reachable, and disposing it never deletes native memory.
    /// </summary>
    public OCC.Graphic3d.Graphic3d_Vec3 ChangeFirst() {
      OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_ChangeFirst(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public OCC.Graphic3d.Graphic3d_Vec3 ChangeLast() {
      OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_ChangeLast(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// `theIndex` goes straight to the native call. No range check happens in managed code, so any
    /// bounds handling is up to the native side.
    /// </summary>
    public OCC.Graphic3d.Graphic3d_Vec3 Value(int theIndex) {
      OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Value(swigCPtr, theIndex), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Wrapped in the same way as `Value`: non-owning, with no parent kept.
    /// </summary>
    public OCC.Graphic3d.Graphic3d_Vec3 ChangeValue(int theIndex) {
      OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_ChangeValue(swigCPtr, theIndex), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// `theItem` is passed by its native pointer. A null item becomes a zero pointer through
    /// `getCPtr`.
    /// </summary>
    public void SetValue(int theIndex, OCC.Graphic3d.Graphic3d_Vec3 theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_SetValue(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void UpdateLowerBound(int theLower) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_UpdateLowerBound(swigCPtr, theLower);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void UpdateUpperBound(int theUpper) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_UpdateUpperBound(swigCPtr, theUpper);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The new bounds and the copy flag are forwarded unchanged. Wrappers obtained earlier from
    /// `Value` or `ChangeValue` hold raw native pointers and are not updated here.
    /// </summary>
    public void Resize(int theLower, int theUpper, bool theToCopyData) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Resize(swigCPtr, theLower, theUpper, theToCopyData);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool IsDeletable() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_IsDeletable(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
