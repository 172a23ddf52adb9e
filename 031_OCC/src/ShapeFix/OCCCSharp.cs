/*
 * Exposes two native shape-repair objects to C# as thin wrappers. Each method passes the wrapper's
 * own native pointer (swigCPtr) and each argument's pointer to a matching OCCwrapCSharpPINVOKE
 * entry point, then rethrows any exception the native side left pending before returning.
 * ShapeFix_Face gets its handle storage from ShapeFix_Root, while ShapeFix_FaceConnect holds its
 * own HandleRef and ownership flag and frees its native object in Dispose. Methods that return
 * objects wrap the returned pointer in a new managed object flagged as its owner.
 */
namespace OCC.ShapeFix {
  using System;
  using System.Runtime.InteropServices;
  using OCC.SWIG;
  
/// <summary>
/// Every member forwards to a native function of the same name, so the results and any repair
/// behaviour come entirely from the native object held through the base class's swigCPtr.
/// </summary>
public class ShapeFix_Face : ShapeFix_Root {
  /// <summary>
  /// The pointer and the ownership flag go straight to ShapeFix_Root. The public constructors below
  /// and DownCast reach it with cMemoryOwn set to true.
  /// </summary>
  public ShapeFix_Face(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override has an empty body, so this type adds no release step of its own on top of
  /// whatever ShapeFix_Root does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native object is created and the base constructor runs before the pending-exception check.
  /// If creation failed, the throw discards a wrapper that has already been built.
  /// </summary>
  public ShapeFix_Face() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Face__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The face reaches native code only as its pointer from TopoDS_Face.getCPtr, so the caller's
  /// managed face object is not copied here.
  /// </summary>
  public ShapeFix_Face(OCC.TopoDS.TopoDS_Face face) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Face__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(face)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ClearModes() {
    OCCwrapCSharpPINVOKE.ShapeFix_Face_ClearModes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Face face) {
    OCCwrapCSharpPINVOKE.ShapeFix_Face_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The surface is passed through Standard_Transient.getCPtr, so the handle-based Geom_Surface is
  /// handed over by its base-class pointer. preci and fwd go through unchanged.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface surf, double preci, bool fwd) {
    OCCwrapCSharpPINVOKE.ShapeFix_Face_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surf), preci, fwd);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload sends no fwd value and calls a separate native entry, so whatever the native
  /// side does without that flag applies here.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface surf, double preci) {
    OCCwrapCSharpPINVOKE.ShapeFix_Face_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surf), preci);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This does the same as the Geom_Surface overloads but starts from an existing
  /// ShapeAnalysis_Surface, which is also passed as a Standard_Transient pointer.
  /// </summary>
  public void Init(OCC.ShapeAnalysis.ShapeAnalysis_Surface surf, double preci, bool fwd) {
    OCCwrapCSharpPINVOKE.ShapeFix_Face_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surf), preci, fwd);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.ShapeAnalysis.ShapeAnalysis_Surface surf, double preci) {
    OCCwrapCSharpPINVOKE.ShapeFix_Face_Init__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surf), preci);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the following mode getters return the native int as is. No range check or enum
  /// mapping is done here, so callers must read the values with the native meaning.
  /// </summary>
  public int FixWireMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixWireMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixOrientationMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixOrientationMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixAddNaturalBoundMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixAddNaturalBoundMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixMissingSeamMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixMissingSeamMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixSmallAreaWireMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixSmallAreaWireMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RemoveSmallAreaFaceMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_RemoveSmallAreaFaceMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixIntersectingWiresMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixIntersectingWiresMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixLoopWiresMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixLoopWiresMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixSplitFaceMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixSplitFaceMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AutoCorrectPrecisionMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_AutoCorrectPrecisionMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixPeriodicDegeneratedMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixPeriodicDegeneratedMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership set to true, so each call yields a separate
  /// managed TopoDS_Face responsible for its own native pointer.
  /// </summary>
  public OCC.TopoDS.TopoDS_Face Face() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCCwrapCSharpPINVOKE.ShapeFix_Face_Face(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Result is wrapped as the general TopoDS_Shape type rather than a face, so callers must not
  /// assume the outcome is a single face.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Result() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_Face_Result(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the wire's native pointer is passed. Any effect of adding it shows up through later
  /// native calls such as Perform, Face or Result.
  /// </summary>
  public void Add(OCC.TopoDS.TopoDS_Wire wire) {
    OCCwrapCSharpPINVOKE.ShapeFix_Face_Add(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes straight from native code. The pending-exception check runs before it is
  /// returned, so a native failure throws instead of returning false.
  /// </summary>
  public bool Perform() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_Perform(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixOrientation() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixOrientation__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MapWires is taken by ref, but the method never assigns it. Only its native pointer is passed,
  /// so whatever the native call does lands in the caller's existing map object, and the reference
  /// itself stays unchanged.
  /// </summary>
  public bool FixOrientation(ref OCC.TopTools.TopTools_DataMapOfShapeListOfShape MapWires) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixOrientation__SWIG_1(swigCPtr, OCC.TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(MapWires));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixAddNaturalBound() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixAddNaturalBound(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixMissingSeam() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixMissingSeam(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIsRemoveSmallFace is forwarded as a plain bool. The method adds no logic of its own.
  /// </summary>
  public bool FixSmallAreaWire(bool theIsRemoveSmallFace) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixSmallAreaWire(swigCPtr, theIsRemoveSmallFace);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with FixOrientation, the ref argument is never reassigned. The native call works on the
  /// same sequence object the caller holds.
  /// </summary>
  public bool FixLoopWire(ref OCC.TopTools.TopTools_SequenceOfShape aResWires) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixLoopWire(swigCPtr, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(aResWires));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixIntersectingWires() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixIntersectingWires(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixWiresTwoCoincEdges() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixWiresTwoCoincEdges(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike FixOrientation, the map is passed by value, but only its native pointer crosses over,
  /// so the caller's map is the one the native side receives.
  /// </summary>
  public bool FixSplitFace(OCC.TopTools.TopTools_DataMapOfShapeListOfShape MapWires) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixSplitFace(swigCPtr, OCC.TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(MapWires));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixPeriodicDegenerated() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_FixPeriodicDegenerated(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int, so the managed ShapeExtend_Status values must match the native
  /// numbering for the query to test the intended flag.
  /// </summary>
  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_Status(swigCPtr, (int)status);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned tool gets a new ShapeFix_Wire wrapper with ownership true on every call. Two
  /// calls give two managed objects, each flagged as owning what it received.
  /// </summary>
  public ShapeFix_Wire FixWireTool() {
    ShapeFix_Wire ret = new ShapeFix_Wire(OCCwrapCSharpPINVOKE.ShapeFix_Face_FixWireTool(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeFix_Face_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed by its Standard_Transient pointer, and whatever pointer comes back is wrapped in a
  /// new owning ShapeFix_Face without any check here.
  /// </summary>
  public static ShapeFix_Face DownCast(OCC.Standard.Standard_Transient T) {
    ShapeFix_Face ret = new ShapeFix_Face(OCCwrapCSharpPINVOKE.ShapeFix_Face_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeFix_Face_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace OCC.ShapeFix {
  using System;
  using System.Runtime.InteropServices;
  using OCC.SWIG;
/// <summary>
/// This class does not use ShapeFix_Root, so it carries its own native handle, ownership flag and
/// disposal logic.
/// </summary>
public class ShapeFix_FaceConnect : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// This is true when this wrapper must delete the native object. Dispose clears it before
  /// deleting so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// This holds the object whose memory a non-owning wrapper points into. Keeping a reference keeps
  /// that object reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public ShapeFix_FaceConnect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false. An owning wrapper has no need to keep another
  /// object alive.
  /// </summary>
  public ShapeFix_FaceConnect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a missing argument reaches native code as a null
  /// pointer instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeFix_FaceConnect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The finalizer routes to Dispose, so an undisposed owning wrapper still deletes its native
  /// object when it is collected.
  /// </summary>
  ~ShapeFix_FaceConnect() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises disposal. Zeroing swigCPtr makes later calls skip the delete, and
  /// SuppressFinalize stops the finalizer from calling Dispose again after an explicit call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeFix_FaceConnect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper, with cMemoryOwn set to true, so Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public ShapeFix_FaceConnect() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_FaceConnect(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both faces reach native code only as pointers. The bool comes from the native Add unchanged.
  /// </summary>
  public bool Add(OCC.TopoDS.TopoDS_Face aFirst, OCC.TopoDS.TopoDS_Face aSecond) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_FaceConnect_Add(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(aFirst), OCC.TopoDS.TopoDS_Face.getCPtr(aSecond));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shell and both tolerances are forwarded as given. The returned shell gets a new owning
  /// wrapper that is separate from the shell argument.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shell Build(OCC.TopoDS.TopoDS_Shell shell, double sewtoler, double fixtoler) {
    OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCCwrapCSharpPINVOKE.ShapeFix_FaceConnect_Build(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(shell), sewtoler, fixtoler), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This only forwards to the native Clear. The managed wrapper and its handle stay valid
  /// afterwards.
  /// </summary>
  public void Clear() {
    OCCwrapCSharpPINVOKE.ShapeFix_FaceConnect_Clear(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
