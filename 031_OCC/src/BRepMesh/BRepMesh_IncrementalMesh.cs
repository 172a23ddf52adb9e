/*
 * Wraps a native incremental mesher for a shape so that C# code can build it, run it and read its
 * results. Each constructor calls its own native factory and hands the returned pointer to the
 * base class, which takes ownership of it. Every call into native code is followed by a check for
 * a pending native exception, which is then rethrown in C#. The usual order is to construct with a
 * shape and deflection values or a parameter set, call one of the Perform overloads, then query
 * IsModified or GetStatusFlags.
 */
namespace OCC.BRepMesh
{
 using System;
 
 public class BRepMesh_IncrementalMesh : BRepMesh_DiscretRoot {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper frees that native
  /// object when it is disposed.
  /// </summary>
  public BRepMesh_IncrementalMesh(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  
  /// <summary>
  /// Left empty, so this class adds no cleanup of its own beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  
  /// <summary>
  /// Delegates to the base class's check of the transient inheritance chain.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  
  /// <summary>
  /// The parameterless form calls a separate native factory that takes no shape, and passes true so
  /// that this wrapper owns the new native object.
  /// </summary>
  public BRepMesh_IncrementalMesh() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepMesh_IncrementalMesh__SWIG_0(), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Passes the shape as its raw native pointer together with the linear deflection, the relative
  /// flag, the angular deflection and the parallel flag.
  /// </summary>
  public BRepMesh_IncrementalMesh(OCC.TopoDS.TopoDS_Shape theShape, double theLinDeflection, bool isRelative, double theAngDeflection, bool isInParallel) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepMesh_IncrementalMesh__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theLinDeflection, isRelative, theAngDeflection, isInParallel), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Each shorter overload drops trailing arguments and calls a different native factory, so the
  /// values of the omitted arguments are decided on the native side.
  /// </summary>
  public BRepMesh_IncrementalMesh(OCC.TopoDS.TopoDS_Shape theShape, double theLinDeflection, bool isRelative, double theAngDeflection) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepMesh_IncrementalMesh__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theLinDeflection, isRelative, theAngDeflection), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public BRepMesh_IncrementalMesh(OCC.TopoDS.TopoDS_Shape theShape, double theLinDeflection, bool isRelative) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepMesh_IncrementalMesh__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theLinDeflection, isRelative), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public BRepMesh_IncrementalMesh(OCC.TopoDS.TopoDS_Shape theShape, double theLinDeflection) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepMesh_IncrementalMesh__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theLinDeflection), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Takes a full parameter set and a progress range instead of separate deflection values, and
  /// passes each of them as a native pointer.
  /// </summary>
  public BRepMesh_IncrementalMesh(OCC.TopoDS.TopoDS_Shape theShape, OCC.IMeshTools.IMeshTools_Parameters theParameters, OCC.Message.Message_ProgressRange theRange) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepMesh_IncrementalMesh__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.IMeshTools.IMeshTools_Parameters.getCPtr(theParameters), OCC.Message.Message_ProgressRange.getCPtr(theRange)), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public BRepMesh_IncrementalMesh(OCC.TopoDS.TopoDS_Shape theShape, OCC.IMeshTools.IMeshTools_Parameters theParameters) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepMesh_IncrementalMesh__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.IMeshTools.IMeshTools_Parameters.getCPtr(theParameters)), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Overrides the base Perform so that a call through the base type also reaches this class's
  /// native implementation.
  /// </summary>
  public override void Perform(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public override void Perform() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_Perform__SWIG_1(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The context is passed through the Standard_Transient pointer getter, which means it is handed
  /// to native code as a transient object.
  /// </summary>
  public void Perform(OCC.IMeshTools.IMeshTools_Context theContext, OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_Perform__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theContext), OCC.Message.Message_ProgressRange.getCPtr(theRange));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Perform(OCC.IMeshTools.IMeshTools_Context theContext) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_Perform__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theContext));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The returned wrapper is created with ownership set to true, so disposing it frees its native
  /// object.
  /// </summary>
  public OCC.IMeshTools.IMeshTools_Parameters Parameters() {
    OCC.IMeshTools.IMeshTools_Parameters ret = new OCC.IMeshTools.IMeshTools_Parameters(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_Parameters(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Unlike Parameters, the wrapper is created without ownership and is given this mesh instance,
  /// then wrapped in a CRef. The native object behind it is therefore not freed by that wrapper.
  /// </summary>
  public OCC.IMeshTools.IMeshTools_Parameters.CRef ChangeParameters() {
    OCC.IMeshTools.IMeshTools_Parameters ret = new OCC.IMeshTools.IMeshTools_Parameters(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_ChangeParameters(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.IMeshTools.IMeshTools_Parameters.CRef(ret);
  }

  
  /// <summary>
  /// Reads the native modified flag; it reports the state from the most recent native work on this
  /// instance.
  /// </summary>
  public bool IsModified() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_IsModified(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Returns the native status as a raw int bit set without decoding it; callers have to test the
  /// individual bits themselves.
  /// </summary>
  public int GetStatusFlags() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_GetStatusFlags(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Static and not tied to any instance, since no native object pointer is passed.
  /// </summary>
  public static bool IsParallelDefault() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_IsParallelDefault();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Sets the default through a static native call, so it is not limited to any single instance.
  /// </summary>
  public static void SetParallelDefault(bool isInParallel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_SetParallelDefault(isInParallel);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Declared with new, which hides the base class's static method of the same name instead of
  /// overriding it.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Wraps whatever pointer the native downcast returns, with ownership set to true.
  /// </summary>
  public static BRepMesh_IncrementalMesh DownCast(OCC.Standard.Standard_Transient T) {
    BRepMesh_IncrementalMesh ret = new BRepMesh_IncrementalMesh(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Wraps the native type descriptor with ownership set to true; it hides the base TypeOf in the
  /// same way as get_type_name.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_IncrementalMesh_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 }

}
