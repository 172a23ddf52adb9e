/*
 * Wraps a native one-dimensional array of Bnd_Box that has explicit lower and upper bounds. It
 * holds a HandleRef to the native object and a flag saying whether this wrapper must delete it.
 * Every method passes swigCPtr to a native entry point, then rethrows any exception the native
 * side left pending, so native errors surface as .NET exceptions right after the call. Enumeration
 * builds a Bnd_Array1OfBox_Iterator over the same native array, and elementsAsList drains that
 * iterator into a List. Value returns a box the caller owns. ChangeFirst, ChangeLast, ChangeValue,
 * Assign and Move return non-owning wrappers that keep this array reachable through swigParent.
 */
namespace OCC {
namespace Bnd {

public class Bnd_Array1OfBox : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<Bnd_Box> {
  /// <summary>
  /// Native address of the array. Dispose resets it to zero, so a second Dispose finds nothing to
  /// do.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose or the finalizer deletes
  /// the native array; when it is false, the pointer is only borrowed.
  /// </summary>
  public Bnd_Array1OfBox(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for pointers handed out by another wrapper. Parent is stored only when this wrapper does
  /// not own the memory, so the Parent cannot be collected and finalized while this view is still
  /// reachable.
  /// </summary>
  public Bnd_Array1OfBox(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before the delete call.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a strong reference to the owning wrapper for borrowed pointers. Its only job is to keep
  /// that wrapper alive.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Null maps to a zero handle, so passing a null Bnd_Array1OfBox to a native call sends a null
  /// pointer rather than throwing in managed code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Bnd_Array1OfBox obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Bnd_Array1OfBox() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose with other Dispose calls. The ownership flag is cleared before the
  /// delete, so the native array is freed at most once. The handle is zeroed even for borrowed
  /// pointers, so any later call passes a null pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_Array1OfBox(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a fresh native iterator positioned before the first element, so nested or
  /// repeated foreach loops do not share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<Bnd_Box> GetEnumerator() {
    return new Bnd_Array1OfBox_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new Bnd_Array1OfBox_Iterator(this);
  }

  /// <summary>
  /// A new list is built on every get. Each element comes from the iterator's Value, so the list
  /// holds copies the caller owns, and changing them does not touch the array.
  /// </summary>
  public global::System.Collections.Generic.List<Bnd_Box> elementsAsList {
    get {
      global::System.Collections.Generic.List<Bnd_Box> list = new global::System.Collections.Generic.List<Bnd_Box>();
      foreach( Bnd_Box element in this) list.Add(element);
      return list;
    }
  }

  //! Empty constructor
  public Bnd_Array1OfBox() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Array1OfBox__SWIG_0(), true) {
    // Checked after the native constructor has run. A pending exception is raised here instead of
    // being silently dropped.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Constructor with bounds
  public Bnd_Array1OfBox(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Array1OfBox__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Constructor with an allocator
  public Bnd_Array1OfBox(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Bnd_Box_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Array1OfBox__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Bnd_Box_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The address of theBegin is passed through together with theUseBuffer; the native side decides
  /// how both are used.
  /// </summary>
  public Bnd_Array1OfBox(Bnd_Box theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Array1OfBox__SWIG_3(Bnd_Box.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bnd_Array1OfBox(Bnd_Box theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Array1OfBox__SWIG_4(Bnd_Box.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native array from theOther and owns it, so disposing either wrapper leaves the
  /// other valid.
  /// </summary>
  public Bnd_Array1OfBox(Bnd_Array1OfBox theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Array1OfBox__SWIG_5(Bnd_Array1OfBox.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Initialize with value
  public void Init(Bnd_Box theValue) {
    // Passes the native pointer of theValue; the value applied to the elements is decided
    // natively.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Init(swigCPtr, Bnd_Box.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Size query
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the pointer the native assignment returns and keeps this
  /// array alive. Disposing it never deletes native memory.
  /// </summary>
  public Bnd_Array1OfBox Assign(Bnd_Array1OfBox theOther) {
    Bnd_Array1OfBox ret = new Bnd_Array1OfBox(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Assign(swigCPtr, Bnd_Array1OfBox.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bnd_Array1OfBox Move(Bnd_Array1OfBox theOther) {
    // Same ownership rule as Assign: the result is borrowed and parented to this array.
    Bnd_Array1OfBox ret = new Bnd_Array1OfBox(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Move__SWIG_0(swigCPtr, Bnd_Array1OfBox.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! First item
  public Bnd_Box.CRef ChangeFirst() {
    // The returned box is borrowed (cMemoryOwn false) with this array as its parent, then wrapped
    // in Bnd_Box.CRef.
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Bnd_Box.CRef(ret);
  }

  //! Last item
  public Bnd_Box.CRef ChangeLast() {
    // Same borrowed, parented wrapping as ChangeFirst, for the last item.
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Bnd_Box.CRef(ret);
  }

  //! Value acess
  public Bnd_Box Value(int theIndex) {
    // Unlike ChangeValue, this wrapper owns its native box and is deleted on its own Dispose, so
    // editing it leaves the array unchanged.
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Value change acess
  public Bnd_Box.CRef ChangeValue(int theIndex) {
    // Borrowed box parented to this array. Changes made through the CRef are made on the box
    // inside the array.
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Bnd_Box.CRef(ret);
  }

  //! Set value
  public void SetValue(int theIndex, Bnd_Box theItem) {
    // Only the native pointer of theItem is passed; the element stored at theIndex is set on the
    // native side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_SetValue(swigCPtr, theIndex, Bnd_Box.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Resizing: if theToCopyData is false, old values are not copied
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // theToCopyData false drops the old element values; true asks the native side to keep them.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
