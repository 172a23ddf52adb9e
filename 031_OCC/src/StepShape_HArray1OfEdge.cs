/*
 * Exposes a native one-dimensional array of edges to C#, with construction, bounds queries and
 * indexed reads and writes. Each member passes swigCPtr to a matching native function in the
 * interop class. Afterwards it checks for a pending native exception and rethrows it as a C#
 * exception before returning. Edges and type descriptors come back in owning wrappers, while
 * Array1 and ChangeArray1 return non-owning views of this array's storage.
 */
namespace OCC {
namespace StepShape {
public class StepShape_HArray1OfEdge : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base whether this wrapper owns the
  /// native array.
  /// </summary>
  public StepShape_HArray1OfEdge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The empty body adds nothing to the base's cleanup.
  /// </summary>
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Allocates a native array over the inclusive range theLower..theUpper, passing theEdge's native
  /// pointer as the initial element; for example, bounds 0 and 4 give five slots.
  /// </summary>
  public StepShape_HArray1OfEdge(int theLower, int theUpper, global::OCC.StepShape.StepShape_Edge theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfEdge__SWIG_0(theLower, theUpper, global::OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates the same range without an initial edge, so SetValue is needed before a slot holds a
  /// chosen edge.
  /// </summary>
  public StepShape_HArray1OfEdge(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfEdge__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the handle array from theOther's native array; only the new wrapper owns the result.
  /// </summary>
  public StepShape_HArray1OfEdge(global::OCC.StepShape.StepShape_Array1OfEdge theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfEdge__SWIG_2(global::OCC.StepShape.StepShape_Array1OfEdge.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view is created with ownership false and receives this object, so releasing the view does
  /// not free this array's storage.
  /// </summary>
  public global::OCC.StepShape.StepShape_Array1OfEdge Array1() {
    global::OCC.StepShape.StepShape_Array1OfEdge ret = new global::OCC.StepShape.StepShape_Array1OfEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as Array1, through the ChangeArray1 native function instead.
  /// </summary>
  public global::OCC.StepShape.StepShape_Array1OfEdge ChangeArray1() {
    global::OCC.StepShape.StepShape_Array1OfEdge ret = new global::OCC.StepShape.StepShape_Array1OfEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length both return the element count through separate native calls, for example 5 for
  /// bounds 0..4.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper bound the valid indexes inclusively; with bounds 0..4, Upper is 4 and index 5
  /// is out of range.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh owning wrapper for the edge at theIndex on every call, so repeated calls return
  /// different C# objects.
  /// </summary>
  public global::OCC.StepShape.StepShape_Edge Value(int theIndex) {
    global::OCC.StepShape.StepShape_Edge ret = new global::OCC.StepShape.StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the ChangeValue native function but wraps its result exactly as Value does.
  /// </summary>
  public global::OCC.StepShape.StepShape_Edge ChangeValue(int theIndex) {
    global::OCC.StepShape.StepShape_Edge ret = new global::OCC.StepShape.StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Puts theItem's native pointer into slot theIndex, which must lie within Lower..Upper.
  /// </summary>
  public void SetValue(int theIndex, global::OCC.StepShape.StepShape_Edge theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_SetValue(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs the cast on the native side and wraps whatever pointer comes back with ownership
  /// true; `new` hides the base DownCast.
  /// </summary>
  public static new global::OCC.StepShape.StepShape_HArray1OfEdge DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.StepShape.StepShape_HArray1OfEdge ret = new global::OCC.StepShape.StepShape_HArray1OfEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper for this class's native type descriptor, hiding the base TypeOf.
  /// </summary>
  public static new global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfEdge_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
