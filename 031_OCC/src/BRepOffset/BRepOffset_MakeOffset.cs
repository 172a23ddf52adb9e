/*
 * Wraps a native offset builder in a managed object that holds its pointer. Each call is forwarded
 * through OCCwrapCSharpPINVOKE, and any native error that call leaves pending is rethrown as a
 * managed exception. Instances come either from the constructors, which create and own a native
 * builder, or from the pointer constructors, which adopt an existing one. Every method passes the
 * same swigCPtr, so inputs set by a constructor, Initialize, AddFace or SetOffsetOnFace reach the
 * native object that the build and query methods use later. The wrapper itself checks no call
 * order. Results come back either as owned shapes or as views tied to this instance.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepOffset {

/// <summary>
/// Dispose frees the native instance only when swigCMemOwn is set, so the same class serves both
/// for instances it created and for pointers it only refers to.
/// </summary>
public class BRepOffset_MakeOffset : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, which keeps this managed object reachable for the length
  /// of each P/Invoke call that takes it; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before the delete, so
  /// a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object whose native memory backs this one stays
  /// reachable by the garbage collector for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public BRepOffset_MakeOffset(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; an owning wrapper needs no keep-alive
  /// reference because it controls its own native lifetime.
  /// </summary>
  public BRepOffset_MakeOffset(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Maps null to a zero handle, so native entry points receive a null pointer instead of the call
  /// failing on a null dereference in managed code.
  /// </summary>
  public static HandleRef getCPtr(BRepOffset_MakeOffset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; in that case
  /// it frees a native object this wrapper still owns.
  /// </summary>
  ~BRepOffset_MakeOffset() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose with the finalizer or concurrent callers, so the ownership check
    // and the delete happen once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepOffset_MakeOffset(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing and makes getCPtr return a null
        // pointer for this object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native builder through the argument-free entry point and takes ownership; inputs can
  /// then be supplied through Initialize on the same instance.
  /// </summary>
  public BRepOffset_MakeOffset() : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_0(), true) {
    // The native call records an error instead of throwing across the boundary, and this check
    // rethrows it here so a failed construction surfaces as an exception; every other method
    // repeats the check after its own call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enum arguments cross as their int values, so BRepOffset_Mode and GeomAbs_JoinType members must
  /// keep the numbering the native side reads. S and theRange pass as raw pointers through getCPtr,
  /// and a null one arrives as a null native pointer.
  /// </summary>
  public BRepOffset_MakeOffset(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool Thickening, bool RemoveIntEdges, OCC.Message.Message_ProgressRange theRange) : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening, RemoveIntEdges, OCC.Message.Message_ProgressRange.getCPtr(theRange)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload drops trailing parameters and calls its own native entry point, which
  /// receives only the listed arguments; this one, for example, omits theRange.
  /// </summary>
  public BRepOffset_MakeOffset(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool Thickening, bool RemoveIntEdges) : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening, RemoveIntEdges), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool Thickening) : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join) : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter) : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection) : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode) : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_7(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest form: only S, Offset and Tol are passed, so Mode, the flags and Join are left
  /// entirely to this native entry point.
  /// </summary>
  public BRepOffset_MakeOffset(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol) : this(OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_8(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reconfigures the native object this wrapper already points to rather than allocating a new
  /// one, so swigCPtr and ownership stay the same. The overloads follow the constructors' pattern
  /// of dropping trailing parameters.
  /// </summary>
  public void Initialize(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool Thickening, bool RemoveIntEdges) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening, RemoveIntEdges);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool Thickening) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_6(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on native state only; unlike Dispose, it leaves swigCPtr and swigCMemOwn untouched.
  /// </summary>
  public void Clear() {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Clear(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AllowLinearization(bool theIsAllowed) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_AllowLinearization(swigCPtr, theIsAllowed);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// F passes as a raw pointer through getCPtr; nothing is copied on the managed side, and
  /// SetOffsetOnFace does the same.
  /// </summary>
  public void AddFace(OCC.TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_AddFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOffsetOnFace(OCC.TopoDS.TopoDS_Face F, double Off) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_SetOffsetOnFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), Off);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This variant takes a progress range; the parameterless overload below uses a separate native
  /// entry point that takes no range, and MakeThickSolid is split the same way.
  /// </summary>
  public void MakeOffsetShape(OCC.Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_MakeOffsetShape__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeOffsetShape() {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_MakeOffsetShape__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeThickSolid(OCC.Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_MakeThickSolid__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeThickSolid() {
    OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_MakeThickSolid__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag as it is; the managed side keeps no record of whether a build ran.
  /// </summary>
  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    // The result wrapper is created owning (true), so its own Dispose or finalizer deletes its
    // native object, separately from this builder.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Shape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape InitShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_InitShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepOffset_Error Error() {
    // The int is cast to BRepOffset_Error without a check, so a native code with no matching
    // member still yields an enum value that has no defined name.
    int ret = OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Error(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (BRepOffset_Error)ret;
  }

  public OCC.BRepAlgo.BRepAlgo_Image OffsetFacesFromShapes() {
    // Returned as a non-owning view (false) with this as parent. It never deletes the native
    // image, and holding it keeps this builder from being collected, but it is valid only while
    // this builder's native object has not been disposed.
    OCC.BRepAlgo.BRepAlgo_Image ret = new OCC.BRepAlgo.BRepAlgo_Image(OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_OffsetFacesFromShapes(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.GeomAbs.GeomAbs_JoinType GetJoinType() {
    int ret = OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_GetJoinType(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.GeomAbs.GeomAbs_JoinType)ret;
  }

  public OCC.BRepAlgo.BRepAlgo_Image OffsetEdgesFromShapes() {
    OCC.BRepAlgo.BRepAlgo_Image ret = new OCC.BRepAlgo.BRepAlgo_Image(OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_OffsetEdgesFromShapes(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_IndexedMapOfShape ClosingFaces() {
    // Same non-owning, parent-linked view as OffsetFacesFromShapes and OffsetEdgesFromShapes.
    OCC.TopTools.TopTools_IndexedMapOfShape ret = new OCC.TopTools.TopTools_IndexedMapOfShape(OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_ClosingFaces(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the progress range and returns the native boolean unchanged; the managed layer adds no
  /// checks of its own.
  /// </summary>
  public bool CheckInputData(OCC.Message.Message_ProgressRange theRange) {
    bool ret = OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_CheckInputData(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape GetBadShape() {
    // Owning wrapper like the one in Shape, so the returned shape has a lifetime independent of
    // this builder.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_GetBadShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_ListOfShape Generated(OCC.TopoDS.TopoDS_Shape theS) {
    // The list is a non-owning view tied to this builder, so copy out anything needed before
    // disposing the builder; Modified follows the same pattern.
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Generated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_ListOfShape Modified(OCC.TopoDS.TopoDS_Shape theS) {
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Modified(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null S reaches the native side as a null pointer through getCPtr.
  /// </summary>
  public bool IsDeleted(OCC.TopoDS.TopoDS_Shape S) {
    bool ret = OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_IsDeleted(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
