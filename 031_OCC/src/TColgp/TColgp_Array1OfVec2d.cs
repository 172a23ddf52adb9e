/*
 * Exposes a native one-dimensional array of gp_Vec2d values through a handle, with each public
 * member calling one OCCwrapCSharpPINVOKE function and then throwing any exception that call left
 * pending. Ownership is tracked per wrapper. Constructors create owning wrappers that Dispose or
 * the finalizer delete, while Assign and Move return non-owning views tied to this array as
 * parent. Value hands back an owning gp_Vec2d. ChangeFirst, ChangeLast and ChangeValue hand back
 * non-owning gp_Vec2d views wrapped in CRef, whose parent is this array. Iteration and
 * elementsAsList use TColgp_Array1OfVec2d_Iterator.
 */
namespace OCC.TColgp {
public class TColgp_Array1OfVec2d : System.Collections.Generic.IEnumerable<OCC.gp.gp_Vec2d>, System.Collections.IEnumerable, System.IDisposable {
  /// <summary>
  /// Handle given to every native call. While a call runs, HandleRef keeps this wrapper from being
  /// collected, and Dispose replaces it with a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native array. It is set to false before deletion, so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It holds the owner so the native memory this view refers to
  /// is not released by that owner's finalizer first.
  /// </summary>
  protected object swigParent;

  public TColgp_Array1OfVec2d(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// An owning wrapper ignores Parent, because it keeps its own native memory alive until disposed.
  /// </summary>
  public TColgp_Array1OfVec2d(nint cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives native code a zero handle for a null wrapper instead of throwing. The copy constructor,
  /// Assign and Move rely on this for null arguments.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TColgp_Array1OfVec2d obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, since Dispose suppresses finalization. Cleanup is then
  /// the same as an explicit Dispose.
  /// </summary>
  ~TColgp_Array1OfVec2d() {
    Dispose();
  }

  /// <summary>
  /// Serialised by the lock, so concurrent explicit and finalizer calls cannot double-delete. After
  /// the first call the handle is zero and later calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfVec2d(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A new iterator per call, so nested or repeated foreach loops each start independently.
  /// </summary>
  public System.Collections.Generic.IEnumerator<OCC.gp.gp_Vec2d> GetEnumerator() {
    return new TColgp_Array1OfVec2d_Iterator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new TColgp_Array1OfVec2d_Iterator(this);
  }

  /// <summary>
  /// Rebuilt on every get by walking the array, so the cost grows with length on each access. For
  /// example, 500 elements means 500 iterator steps every time it is read.
  /// </summary>
  public System.Collections.Generic.List<OCC.gp.gp_Vec2d> elementsAsList {
    get {
        var list = new System.Collections.Generic.List<OCC.gp.gp_Vec2d>();
        foreach (OCC.gp.gp_Vec2d val in this)
        {
            list.Add(val);
        }
        return list;
    }
  }

  //! Empty array of length 0.
  public TColgp_Array1OfVec2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfVec2d__SWIG_0(), true) {
    // Native constructors record errors instead of throwing, so the pending state is checked once
    // the wrapper is built and rethrown here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Constructor for arrays, sets the Bounds of
  //! the array with theLower and theUpper.
  public TColgp_Array1OfVec2d(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfVec2d__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed by handle, and a null theAlloc becomes a zero handle through getCPtr.
  /// </summary>
  public TColgp_Array1OfVec2d(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Vec2d_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfVec2d__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Vec2d_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends theBegin's handle, both bounds and theUseBuffer to native code. This wrapper owns
  /// whatever array comes back.
  /// </summary>
  public TColgp_Array1OfVec2d(OCC.gp.gp_Vec2d theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfVec2d__SWIG_3(OCC.gp.gp_Vec2d.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfVec2d(OCC.gp.gp_Vec2d theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfVec2d__SWIG_4(OCC.gp.gp_Vec2d.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Copy constructor
  public TColgp_Array1OfVec2d(TColgp_Array1OfVec2d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfVec2d__SWIG_5(TColgp_Array1OfVec2d.getCPtr(theOther)), true) {
    // theOther goes through getCPtr, so a null source reaches the native copy constructor as a
    // zero handle.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Initialize all items by <theValue>.
  public void Init(OCC.gp.gp_Vec2d theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Init(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Size query - inline.
  public int Size() {
    // Size and Length are separate native calls. Neither value is cached in this wrapper.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Size query - inline.
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Empty query - inline.
  //! @return true if array has zero length
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Lower bound of an array - inline.
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Upper bound of an array query - inline.
  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Assignment operator
  public TColgp_Array1OfVec2d Assign(TColgp_Array1OfVec2d theOther) {
    // The result is a non-owning wrapper whose parent is this. Disposing it leaves the native
    // array alone, and holding it keeps this array alive.
    TColgp_Array1OfVec2d ret = new TColgp_Array1OfVec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Assign(swigCPtr, TColgp_Array1OfVec2d.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Move assignment operator
  public TColgp_Array1OfVec2d Move(TColgp_Array1OfVec2d theOther) {
    // Returns a view parented to this, like Assign. Any change to theOther is made entirely by
    // native code.
    TColgp_Array1OfVec2d ret = new TColgp_Array1OfVec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Move__SWIG_0(swigCPtr, TColgp_Array1OfVec2d.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! First item query.
  public OCC.gp.gp_Vec2d.CRef ChangeFirst() {
    // The element view does not own memory and holds this array as parent. The CRef shows it
    // refers to the stored element rather than a copy.
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Vec2d.CRef(ret);
  }

  //! Last item query.
  public OCC.gp.gp_Vec2d.CRef ChangeLast() {
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Vec2d.CRef(ret);
  }

  //! Constant value query.
  public OCC.gp.gp_Vec2d Value(int theIndex) {
    // Created as owning, in contrast to the Change* accessors, so disposing the returned vector
    // deletes the native object returned for it.
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning gp_Vec2d parented to this array and wrapped in CRef. Any index validation happens
  /// in native code and returns as a pending exception.
  /// </summary>
  public OCC.gp.gp_Vec2d.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Vec2d.CRef(ret);
  }

  //! Assign item
  public void SetValue(int theIndex, OCC.gp.gp_Vec2d theItem) {
    // The item crosses by handle via getCPtr. Native errors surface through the pending-exception
    // check that follows.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_SetValue(swigCPtr, theIndex, OCC.gp.gp_Vec2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Modifies lower array bound
  public void UpdateLowerBound(int theLower) {
    // Bounds live only on the native side, so later Lower and Upper calls see the change with
    // nothing to refresh here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Modifies upper array bound
  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Resize the array to specified bounds.
  //! Existing values will be copied without reallocation if theToCopyData is true.
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // Passes the new bounds and the copy flag straight through. Any native failure is rethrown to
    // the caller.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Returns false for most of array classes, but true for some
  //! "fake" classes like NCollection_Array1
  public bool IsDeletable() {
    // Only reports the native answer. Whether this wrapper deletes the array still depends solely
    // on swigCMemOwn.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
