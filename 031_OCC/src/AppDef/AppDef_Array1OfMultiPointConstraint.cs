/*
 * Wraps a native one-dimensional array of AppDef_MultiPointConstraint items in a managed class,
 * and lets managed code walk it with foreach through a companion iterator class. Each managed
 * object holds a HandleRef to its native counterpart and a flag saying whether it must delete that
 * native object. Dispose, or the finalizer, deletes only objects it owns. Accessors that return
 * items or arrays wrap native pointers without ownership and store the source object in
 * swigParent, so the garbage collector keeps the array alive while those views are reachable.
 * Every native call is followed by a check that rethrows any exception the native side left
 * pending.
 */
namespace OCC.AppDef {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;
  
  /// <summary>
  /// <para>Simply redefine Array1OfMultiPointConstraint.</para>
  /// </summary>
  public class AppDef_Array1OfMultiPointConstraint : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<global::OCC.AppDef.AppDef_MultiPointConstraint> {
    /// <summary>
    /// Native address of the wrapped array, paired with this wrapper so the pointer is not treated
    /// as unreachable during a native call; it is zeroed once the wrapper is disposed.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native array; Dispose clears it after the first
    /// delete.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Managed reference that keeps the object owning the native memory alive while this non-owning
    /// view exists.
    /// </summary>
    protected object swigParent;
    
    /// <summary>
    /// Adopts an existing native pointer; with cMemoryOwn true, disposing this wrapper deletes the
    /// native array.
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public AppDef_Array1OfMultiPointConstraint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        // A parent is kept only for non-owning wrappers, because an owning wrapper controls its
        // own native lifetime.
        if (cMemoryOwn == false)
            swigParent = Parent;
    }
    
    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    /// throwing in managed code.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(AppDef_Array1OfMultiPointConstraint obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~AppDef_Array1OfMultiPointConstraint() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        // A zero handle means the wrapper was already disposed, which makes repeated Dispose calls
        // do nothing.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so a second Dispose running through
            // this path can never delete the same native array twice.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AppDef_Array1OfMultiPointConstraint(swigCPtr);
          }
          // The handle is zeroed for owning and non-owning wrappers alike; a non-owning view only
          // drops its pointer and frees nothing.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Finalization is suppressed after the first Dispose, so the finalizer will not run
        // Dispose again.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each call creates a fresh native iterator positioned before the first item, so separate
    /// foreach loops do not share a position.
    /// </summary>
    public global::System.Collections.Generic.IEnumerator<global::OCC.AppDef.AppDef_MultiPointConstraint> GetEnumerator() {
        return new AppDef_Array1OfMultiPointConstraint_Iterator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new AppDef_Array1OfMultiPointConstraint_Iterator(this);
    }

    /// <summary>
    /// Builds a new managed List on every read by enumerating the whole array, so its cost grows
    /// with the array length.
    /// </summary>
    public global::System.Collections.Generic.List<global::OCC.AppDef.AppDef_MultiPointConstraint> elementsAsList {
        get {
            global::System.Collections.Generic.List<global::OCC.AppDef.AppDef_MultiPointConstraint> list = new global::System.Collections.Generic.List<global::OCC.AppDef.AppDef_MultiPointConstraint>();
            // Each element is a non-owning wrapper whose parent is the iterator, and the iterator
            // in turn keeps this array alive.
            foreach (AppDef_MultiPointConstraint elm in this)
                list.Add(elm);
            return list;
        }
    }

    /// <summary>
    /// <para>Empty constructor</para>
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_Array1OfMultiPointConstraint__SWIG_0(), true) {
      // The native constructor reports failure through a pending exception rather than a return
      // value, so the check must follow the call; the same pattern recurs after every native call
      // below.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>Constructor with bounds.</para>
    /// <para>All bytes of memory are initialized with 0</para>
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_Array1OfMultiPointConstraint__SWIG_1(theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>Constructor with bounds and allocator.</para>
    /// <para>All bytes of memory are initialized with 0</para>
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint(global::OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_AppDef_MultiPointConstraint_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_Array1OfMultiPointConstraint__SWIG_2(global::OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_AppDef_MultiPointConstraint_t.getCPtr(theAlloc), theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>Constructor from a C array.</para>
    /// <para>Attention: in this constructor, the Standard_Address is supposed to point on a memory zone where a C array is already stored.</para>
    /// <para>So, the memory is already initialised and no other allocation will be done.</para>
    /// <para>When such an array is destroyed, no action is performed</para>
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint(global::OCC.AppDef.AppDef_MultiPointConstraint theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_Array1OfMultiPointConstraint__SWIG_3(global::OCC.AppDef.AppDef_MultiPointConstraint.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
      // getCPtr(theBegin) supplies the address of the given item as the start of the C buffer,
      // together with the bounds.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>constructor from C array (copy data, always release data at destruction).</para>
    /// <para>It is caller responcibility to release data pointer</para>
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint(global::OCC.AppDef.AppDef_MultiPointConstraint theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_Array1OfMultiPointConstraint__SWIG_4(global::OCC.AppDef.AppDef_MultiPointConstraint.getCPtr(theBegin), theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>Copy constructor</para>
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint(global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_Array1OfMultiPointConstraint__SWIG_5(global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint.getCPtr(theOther)), true) {
      // Builds a separate native array from theOther, and the new wrapper owns that native array.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>Initialize all items by value</para>
    /// </summary>
    public void Init(global::OCC.AppDef.AppDef_MultiPointConstraint theValue) {
      // The same item value is applied to every index between Lower() and Upper().
      OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Init(swigCPtr, global::OCC.AppDef.AppDef_MultiPointConstraint.getCPtr(theValue));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      // Counts items in the native array; a call on a disposed wrapper passes a zero handle to the
      // native side.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Size query (alias)</para>
    /// </summary>
    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Query if array is empty (zero length). Can be used instead of <tt>Size()</tt> or <tt>Length()</tt>.</para>
    /// </summary>
    public bool IsEmpty() {
      // Tests emptiness on the native side without fetching the count into managed code.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Returns lower bound of the array</para>
    /// </summary>
    public int Lower() {
      // Indices run from Lower() to Upper(); for example an array built with bounds 1 and 5 has
      // valid indices 1 through 5.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Lower(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Returns upper bound of the array</para>
    /// </summary>
    public int Upper() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Upper(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Set values of current array by values of another one.</para>
    /// <para>Bounds of arrays should be equal.</para>
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint Assign(global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint theOther) {
      // The result is a non-owning wrapper around the pointer returned by the native call, with
      // this array as its parent, so disposing the result never frees native memory.
      global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint ret = new global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Assign(swigCPtr, global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Set values of current array by values of another one using</para>
    /// <para>move semantics; the another array becomes empty.</para>
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint Move(global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint theOther) {
      // As with Assign, the returned wrapper does not own its pointer and keeps this array alive
      // through swigParent.
      global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint ret = new global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Move__SWIG_0(swigCPtr, global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Returns first item of the array (which may be not the item of number 0).</para>
    /// </summary>
    public global::OCC.AppDef.AppDef_MultiPointConstraint ChangeFirst() {
      // The returned item wraps native memory owned by this array and keeps this array alive as
      // its parent.
      global::OCC.AppDef.AppDef_MultiPointConstraint ret = new global::OCC.AppDef.AppDef_MultiPointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_ChangeFirst(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Returns last item of the array.</para>
    /// </summary>
    public global::OCC.AppDef.AppDef_MultiPointConstraint ChangeLast() {
      global::OCC.AppDef.AppDef_MultiPointConstraint ret = new global::OCC.AppDef.AppDef_MultiPointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_ChangeLast(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Constant element access (has no range checking).</para>
    /// <para>The lower bound may be different from 0.</para>
    /// </summary>
    public global::OCC.AppDef.AppDef_MultiPointConstraint Value(int theIndex) {
      // Index values are passed to the native side unchanged and are not shifted to zero-based
      // positions.
      global::OCC.AppDef.AppDef_MultiPointConstraint ret = new global::OCC.AppDef.AppDef_MultiPointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Value(swigCPtr, theIndex), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Variable access</para>
    /// </summary>
    public global::OCC.AppDef.AppDef_MultiPointConstraint ChangeValue(int theIndex) {
      // Like Value, the result is a non-owning view whose parent is this array.
      global::OCC.AppDef.AppDef_MultiPointConstraint ret = new global::OCC.AppDef.AppDef_MultiPointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_ChangeValue(swigCPtr, theIndex), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>Set value.</para>
    /// </summary>
    public void SetValue(int theIndex, global::OCC.AppDef.AppDef_MultiPointConstraint theItem) {
      // theItem is passed by its native address, so a null item sends a null pointer to the native
      // call.
      OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_SetValue(swigCPtr, theIndex, global::OCC.AppDef.AppDef_MultiPointConstraint.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>Assign new value for lower bound without changing upper one.</para>
    /// </summary>
    public void UpdateLowerBound(int theLower) {
      // Only the native bounds change here; wrappers already returned by Value or ChangeValue are
      // not updated.
      OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_UpdateLowerBound(swigCPtr, theLower);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>Assign new value for upper bound without changing lower one.</para>
    /// </summary>
    public void UpdateUpperBound(int theUpper) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_UpdateUpperBound(swigCPtr, theUpper);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para>Resize array when necessary.</para>
    /// </summary>
    public void Resize(int theLower, int theUpper, bool theToCopyData) {
      // The bounds and the theToCopyData flag are passed to the native resize unchanged.
      OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Resize(swigCPtr, theLower, theUpper, theToCopyData);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDeletable() {
      // Asks the native side whether this array is deletable; the managed ownership flag is
      // separate and does not change here.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_IsDeletable(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  /// <summary>
  /// Forward-only enumerator over the array that combines the native More, Next and Value calls
  /// with a pre-first flag to provide the IEnumerator contract.
  /// </summary>
  public class AppDef_Array1OfMultiPointConstraint_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<global::OCC.AppDef.AppDef_MultiPointConstraint> {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;
    
    /// <summary>
    /// Adopts an existing native iterator pointer; with cMemoryOwn true, Dispose deletes it.
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Stores Parent only for non-owning wrappers, so the native object it points into stays
    /// reachable.
    /// </summary>
    public AppDef_Array1OfMultiPointConstraint_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (cMemoryOwn == false)
            swigParent = Parent;
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(AppDef_Array1OfMultiPointConstraint_Iterator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Runs only when the iterator was not disposed explicitly.
    /// </summary>
    ~AppDef_Array1OfMultiPointConstraint_Iterator() {
      Dispose();
    }
    
    /// <summary>
    /// Same guard as the array's Dispose: ownership is cleared before the native delete and the
    /// handle is zeroed, so repeated calls are harmless.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AppDef_Array1OfMultiPointConstraint_Iterator(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

/// <summary>
/// The iterator owns its native iterator and keeps a managed reference to the array, so the array
/// stays alive for as long as the iterator is used.
/// </summary>
public AppDef_Array1OfMultiPointConstraint_Iterator(global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_Array1OfMultiPointConstraint_Iterator(global::OCC.AppDef.AppDef_Array1OfMultiPointConstraint.getCPtr(arg0)), true) {
  // Assigned after the chained constructor because that overload stores a parent only for
  // non-owning wrappers, and this iterator owns its native object.
  swigParent = arg0;
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Reports whether the native iterator currently has an item, as reported by the native side.
/// </summary>
public bool More() {
  bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Iterator_More(swigCPtr);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Advances the native iterator by one item; MoveNext calls it on every step except the first.
/// </summary>
public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The item points into the array's memory; it holds this iterator, which holds the array.
/// </summary>
public global::OCC.AppDef.AppDef_MultiPointConstraint Value() {
  global::OCC.AppDef.AppDef_MultiPointConstraint ret = new global::OCC.AppDef.AppDef_MultiPointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Iterator_Value(swigCPtr), false, this);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public global::OCC.AppDef.AppDef_MultiPointConstraint ChangeValue() {
  // Like Value, the returned item does not own its memory and keeps this iterator, and through it
  // the array, alive.
  global::OCC.AppDef.AppDef_MultiPointConstraint ret = new global::OCC.AppDef.AppDef_MultiPointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Iterator_ChangeValue(swigCPtr), false, this);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

    /// <summary>
    /// Internal method for IEnumerator interface.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
	    // The native iterator already starts on the first item, so the first call must not
	    // advance. For an array with bounds 1 to 3, calls one to three end on items 1, 2 and 3 and
	    // return true, and the fourth call advances past the end and returns what More reports.
	    if (myIsPreFirst) {
		    myIsPreFirst = false;
		    return More();
	    } else {
		    Next();
		    return More();
	    }
    }

    /// <summary>
    /// Internal method for IEnumerator interface.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
	    // Rewinding is not supported; a new enumeration needs a new iterator from GetEnumerator.
	    throw new global::System.InvalidOperationException("Not implemented");
    }

    /// <summary>
    /// True until the first MoveNext, so Current can reject reads before enumeration starts.
    /// </summary>
    private bool myIsPreFirst = true;

    /// <summary>
    /// Internal method for IEnumerator interface.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    global::System.Object global::System.Collections.IEnumerator.Current {
	    get {
	      // Guards the IEnumerator rule that Current is undefined before the first MoveNext.
	      if (myIsPreFirst)
	        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      return this.Value();
	    }
    }

    /// <summary>
    /// Internal method for IEnumerator interface.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public AppDef_MultiPointConstraint Current {
	    get {
	      // Same guard as the non-generic Current, so the generic and non-generic views behave
	      // alike.
	      if (myIsPreFirst)
	        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      return this.Value();
	    }
    }

	/// <summary>
	/// Reads the current item without the pre-first check that Current performs, so it calls
	/// Value() directly in every state.
	/// </summary>
	public AppDef_MultiPointConstraint value {
		get {
			return this.Value();
		}
	}

  }

}
