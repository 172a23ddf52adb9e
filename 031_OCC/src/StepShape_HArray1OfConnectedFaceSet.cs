/*
 * Wraps a native one-dimensional array of connected face sets so C# code can build it, read its
 * bounds, and read or replace elements by index. Each public member forwards to one native entry
 * point in the interop class, passing swigCPtr. After the call it checks SWIGPendingException and
 * rethrows any error the native side recorded, before returning. Element and type wrappers are
 * created with ownership set to true, while the whole-array views from Array1 and ChangeArray1 are
 * not. Indexes run from Lower to Upper inclusive rather than from zero.
 */
namespace OCC {
namespace StepShape {
public class StepShape_HArray1OfConnectedFaceSet : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn goes to the base to record whether this wrapper
  /// owns the native object; the other constructors and DownCast pass true.
  /// </summary>
  public StepShape_HArray1OfConnectedFaceSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The empty override means this class adds no cleanup step of its own to what the base does.
  /// </summary>
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Creates a native array with inclusive bounds theLower and theUpper and with theValue's native
  /// pointer as the initial element; for example, bounds 1 and 3 give three slots.
  /// </summary>
  public StepShape_HArray1OfConnectedFaceSet(int theLower, int theUpper, global::OCC.StepShape.StepShape_ConnectedFaceSet theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfConnectedFaceSet__SWIG_0(theLower, theUpper, global::OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same bounds but no initial element, so a slot holds the native default until
  /// SetValue stores something there.
  /// </summary>
  public StepShape_HArray1OfConnectedFaceSet(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfConnectedFaceSet__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new array from the native array behind theOther; the new wrapper owns the result, not
  /// theOther.
  /// </summary>
  public StepShape_HArray1OfConnectedFaceSet(global::OCC.StepShape.StepShape_Array1OfConnectedFaceSet theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfConnectedFaceSet__SWIG_2(global::OCC.StepShape.StepShape_Array1OfConnectedFaceSet.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view is wrapped with ownership false and is handed this object, so disposing the view does
  /// not release storage that belongs to this collection.
  /// </summary>
  public global::OCC.StepShape.StepShape_Array1OfConnectedFaceSet Array1() {
    global::OCC.StepShape.StepShape_Array1OfConnectedFaceSet ret = new global::OCC.StepShape.StepShape_Array1OfConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from Array1 only in the native function it calls; ownership of the returned view is
  /// handled the same way.
  /// </summary>
  public global::OCC.StepShape.StepShape_Array1OfConnectedFaceSet ChangeArray1() {
    global::OCC.StepShape.StepShape_Array1OfConnectedFaceSet ret = new global::OCC.StepShape.StepShape_Array1OfConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length each make their own native call and both report the element count, for example
  /// 5 for bounds 1..5.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the inclusive range that Value, ChangeValue and SetValue expect; with
  /// bounds 1..5, index 0 is outside that range.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper with ownership true, so two calls for the same index give two
  /// distinct C# objects.
  /// </summary>
  public global::OCC.StepShape.StepShape_ConnectedFaceSet Value(int theIndex) {
    global::OCC.StepShape.StepShape_ConnectedFaceSet ret = new global::OCC.StepShape.StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native entry point differs from Value; the result is wrapped the same way, with
  /// ownership true.
  /// </summary>
  public global::OCC.StepShape.StepShape_ConnectedFaceSet ChangeValue(int theIndex) {
    global::OCC.StepShape.StepShape_ConnectedFaceSet ret = new global::OCC.StepShape.StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem's native pointer at theIndex, which must lie between Lower and Upper.
  /// </summary>
  public void SetValue(int theIndex, global::OCC.StepShape.StepShape_ConnectedFaceSet theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_SetValue(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to cast T to this array type and wraps the result with ownership true;
  /// `new` hides the base DownCast so callers get this class back.
  /// </summary>
  public static new global::OCC.StepShape.StepShape_HArray1OfConnectedFaceSet DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.StepShape.StepShape_HArray1OfConnectedFaceSet ret = new global::OCC.StepShape.StepShape_HArray1OfConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this array class and hides the base TypeOf. The
  /// descriptor wrapper owns its native reference.
  /// </summary>
  public static new global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedFaceSet_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
