/*
 * Gives C# access to a native ShapeUpgrade_RemoveInternalWires object through thin forwarding
 * members. Each one passes swigCPtr and its arguments to a single OCCwrapCSharpPINVOKE entry
 * point, then rethrows any pending native exception before returning. A shape enters through the
 * one-argument constructor or through Init, and Perform runs on that same native object. The
 * remaining instance getters read back from that object, while the static members query the native
 * type system.
 */
namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_RemoveInternalWires : OCC.ShapeUpgrade.ShapeUpgrade_Tool {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn says whether this wrapper is responsible for
  /// deleting it, and both public constructors below pass true.
  /// </summary>
  public ShapeUpgrade_RemoveInternalWires(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates the native tool with no shape attached, which leaves Init as the way to supply one.
  /// </summary>
  public ShapeUpgrade_RemoveInternalWires() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_RemoveInternalWires__SWIG_0(), true) {
    // Native errors are not raised across P/Invoke; the SWIG glue records them as pending, and
    // this check throws them here as managed exceptions. Every member below repeats the check, and
    // when it throws, any value the native call returned is discarded.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeUpgrade_RemoveInternalWires(OCC.TopoDS.TopoDS_Shape theShape) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_RemoveInternalWires__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Perform() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_Perform__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the same native operation but also hands theSeqShapes over by pointer; the boolean comes
  /// back unchanged unless an exception is pending.
  /// </summary>
  public bool Perform(OCC.TopTools.TopTools_SequenceOfShape theSeqShapes) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_Perform__SWIG_1(swigCPtr, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theSeqShapes));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape GetResult() {
    // The shape wrapper is created with ownership true, so it is responsible for the native shape
    // it receives.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_GetResult(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinArea() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_MinArea(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RemoveFaceMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_RemoveFaceMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_SequenceOfShape RemovedFaces() {
    // Unlike GetResult, the sequence is wrapped with ownership false and this tool as parent, so
    // the wrapper does not delete the native sequence; RemovedWires builds its result the same
    // way.
    OCC.TopTools.TopTools_SequenceOfShape ret = new OCC.TopTools.TopTools_SequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_RemovedFaces(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_SequenceOfShape RemovedWires() {
    OCC.TopTools.TopTools_SequenceOfShape ret = new OCC.TopTools.TopTools_SequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_RemovedWires(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Status(OCC.ShapeExtend.ShapeExtend_Status theStatus) {
    // The enum crosses to native code as its int value, and the result says whether the tool
    // reports that status.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_Status(swigCPtr, (int)theStatus);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new ShapeUpgrade_RemoveInternalWires DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps whatever pointer the native downcast returns, with ownership true.
    ShapeUpgrade_RemoveInternalWires ret = new ShapeUpgrade_RemoveInternalWires(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveInternalWires_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
