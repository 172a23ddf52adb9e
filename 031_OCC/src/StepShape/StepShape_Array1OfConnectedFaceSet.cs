/*
 * Wraps a native one-dimensional array of StepShape_ConnectedFaceSet items in a disposable,
 * enumerable C# object that holds a native pointer. Every member forwards to a native entry point
 * through swigCPtr and then checks SWIGPendingException, so an error raised on the native side is
 * rethrown as a C# exception right after the call returns. Whether Dispose frees the native array
 * depends on swigCMemOwn, which the constructor sets. The wrappers returned by Assign and Move do
 * not own their pointer and keep this object reachable through swigParent. Enumeration is
 * delegated to StepShape_Array1OfConnectedFaceSet_Iterator, and each GetEnumerator call creates a
 * new one.
 */
namespace OCC.StepShape {
public class StepShape_Array1OfConnectedFaceSet : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<StepShape_ConnectedFaceSet> {
  /// <summary>
  /// When true, Dispose deletes the native array; Dispose clears it before deleting, so a second
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the owner here keeps it from being collected and
  /// finalized while this wrapper still points into its native memory.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Native pointer; it becomes IntPtr.Zero after Dispose, and later Dispose calls check for that
  /// and do nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public StepShape_Array1OfConnectedFaceSet(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when cMemoryOwn is false, because an owning wrapper has no other object it
  /// needs to keep alive.
  /// </summary>
  public StepShape_Array1OfConnectedFaceSet(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Lets callers pass a null wrapper to native code: null maps to a zero handle instead of
  /// throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfConnectedFaceSet obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers never disposed explicitly, since an explicit Dispose calls
  /// GC.SuppressFinalize.
  /// </summary>
  ~StepShape_Array1OfConnectedFaceSet() {
    Dispose();
  }

  /// <summary>
  /// Locks this so the finalizer and an explicit call cannot both delete the pointer. A non-owning
  /// wrapper only drops its pointer and leaves the native memory to its owner.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfConnectedFaceSet(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator<StepShape_ConnectedFaceSet> GetEnumerator() {
    return new StepShape_Array1OfConnectedFaceSet_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepShape_Array1OfConnectedFaceSet_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every read by walking a fresh iterator, at one native call per element.
  /// Changes to the returned list never reach the native array.
  /// </summary>
  public global::System.Collections.Generic.List<StepShape_ConnectedFaceSet> elementsAsList {
    get {
      global::System.Collections.Generic.List<StepShape_ConnectedFaceSet> elements = new global::System.Collections.Generic.List<StepShape_ConnectedFaceSet>();
      foreach (StepShape_ConnectedFaceSet element in this) {
        elements.Add(element);
      }
      return elements;
    }
  }

  /// <summary>
  /// Each constructor creates the native object with ownership true, so disposing or finalizing the
  /// wrapper deletes it. The pending-exception check runs after the chained constructor has already
  /// stored the pointer.
  /// </summary>
  public StepShape_Array1OfConnectedFaceSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedFaceSet__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfConnectedFaceSet(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedFaceSet__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfConnectedFaceSet(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_ConnectedFaceSet_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedFaceSet__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_ConnectedFaceSet_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin reaches native code as a Standard_Transient pointer, and theUseBuffer is passed
  /// through unchanged, so its effect is decided on the native side.
  /// </summary>
  public StepShape_Array1OfConnectedFaceSet(StepShape_ConnectedFaceSet theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedFaceSet__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfConnectedFaceSet(StepShape_ConnectedFaceSet theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedFaceSet__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther's pointer is read through getCPtr, so a null argument reaches native code as a zero
  /// pointer.
  /// </summary>
  public StepShape_Array1OfConnectedFaceSet(StepShape_Array1OfConnectedFaceSet theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedFaceSet__SWIG_5(StepShape_Array1OfConnectedFaceSet.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue is converted with Standard_Transient.getCPtr, the same conversion used for SetValue's
  /// item and the theBegin constructor arguments.
  /// </summary>
  public void Init(StepShape_ConnectedFaceSet theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and holds this as parent. Disposing it never
  /// deletes native memory, and this object stays reachable for as long as the result does.
  /// </summary>
  public StepShape_Array1OfConnectedFaceSet Assign(StepShape_Array1OfConnectedFaceSet theOther) {
    StepShape_Array1OfConnectedFaceSet ret = new StepShape_Array1OfConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Assign(swigCPtr, StepShape_Array1OfConnectedFaceSet.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same kind of non-owning, parent-linked wrapper as Assign; what happens to
  /// theOther's contents is left to the native Move.
  /// </summary>
  public StepShape_Array1OfConnectedFaceSet Move(StepShape_Array1OfConnectedFaceSet theOther) {
    StepShape_Array1OfConnectedFaceSet ret = new StepShape_Array1OfConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Move__SWIG_0(swigCPtr, StepShape_Array1OfConnectedFaceSet.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new StepShape_ConnectedFaceSet created with ownership
  /// true, so two calls give two separate wrappers. ChangeLast, Value and ChangeValue do the same.
  /// </summary>
  public StepShape_ConnectedFaceSet ChangeFirst() {
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_ConnectedFaceSet ChangeLast() {
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is not checked in C#. Any range check is left to native code, and an error it reports
  /// is rethrown below.
  /// </summary>
  public StepShape_ConnectedFaceSet Value(int theIndex) {
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_ConnectedFaceSet ChangeValue(int theIndex) {
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, StepShape_ConnectedFaceSet theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded as is, and the wrapper keeps the same swigCPtr across the resize.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
