/*
 * Wraps a native solid explorer so C# code can query and walk a shape. Every method turns its
 * arguments into native handles, makes one P/Invoke call, and then rethrows any exception the
 * native side left pending. The shell and face groups (Init, More, Next, Current) all call into
 * the same native object behind swigCPtr, so any position they track lives there and not in this
 * wrapper. Returned objects differ in ownership: some wrappers delete their native object, one
 * borrows it while keeping this explorer alive, and one borrows it with no link back.
 */
using System;
using OCC.SWIG;

namespace OCC.BRepClass3d {
public class BRepClass3d_SolidExplorer : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public BRepClass3d_SolidExplorer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public BRepClass3d_SolidExplorer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);

    // The parent is stored only for borrowed pointers, so whatever owns the native memory is not
    // collected while this view is in use.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
  /// call failing in C#.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(BRepClass3d_SolidExplorer obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepClass3d_SolidExplorer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zeroed handle together make the native delete happen at most once across
    // repeated Dispose calls and the finalizer. SuppressFinalize runs even when the handle was
    // already zero.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepClass3d_SolidExplorer(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The chained constructor stores and takes ownership of the new pointer before the
  /// pending-exception check runs, so the wrapper already owns it if that check throws.
  /// </summary>
  public BRepClass3d_SolidExplorer() : this(OCCwrapCSharpPINVOKE.new_BRepClass3d_SolidExplorer__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepClass3d_SolidExplorer(OCC.TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_BRepClass3d_SolidExplorer__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitShape(OCC.TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_InitShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Marked virtual, so a subclass can change what C# callers get. The base body only forwards the
  /// point's handle.
  /// </summary>
  public virtual bool Reject(OCC.gp.gp_Pnt P) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_Reject(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These static overloads need no explorer instance. P is never reassigned here; only the handle
  /// of the caller's gp_Pnt is passed, so any result ends up in that existing object. Param travels
  /// by reference, so native code can write it.
  /// </summary>
  public static bool FindAPointInTheFace(OCC.TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt P, ref double Param) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt.getCPtr(P), ref Param);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool FindAPointInTheFace(OCC.TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt P, ref double u, ref double v, ref double Param) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt.getCPtr(P), ref u, ref v, ref Param);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theVecD1U and theVecD1V behave like P: their handles are passed, and the C# references stay
  /// pointing at the caller's objects.
  /// </summary>
  public static bool FindAPointInTheFace(OCC.TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt P, ref double u, ref double v, ref double Param, ref OCC.gp.gp_Vec theVecD1U, ref OCC.gp.gp_Vec theVecD1V) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_2(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt.getCPtr(P), ref u, ref v, ref Param, OCC.gp.gp_Vec.getCPtr(theVecD1U), OCC.gp.gp_Vec.getCPtr(theVecD1V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool FindAPointInTheFace(OCC.TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt P, ref double u, ref double v) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_3(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt.getCPtr(P), ref u, ref v);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool FindAPointInTheFace(OCC.TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt P) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_4(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the parameter pair is exchanged in this overload; no point object is involved.
  /// </summary>
  public static bool FindAPointInTheFace(OCC.TopoDS.TopoDS_Face F, ref double u, ref double v) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_5(OCC.TopoDS.TopoDS_Face.getCPtr(F), ref u, ref v);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the static finders, this overload runs against swigCPtr and so needs a live, undisposed
  /// explorer. Index, u, v and Param are all passed by reference.
  /// </summary>
  public  bool PointInTheFace(OCC.TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt P, ref double u, ref double v, ref double Param, ref int Index) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_PointInTheFace__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt.getCPtr(P), ref u, ref v, ref Param, ref Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool PointInTheFace(OCC.TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt P, ref double u, ref double v, ref double Param, ref int Index, OCC.BRepAdaptor.BRepAdaptor_Surface surf, double u1, double v1, double u2, double v2) {
    // surf is converted through the Standard_Transient handle conversion. The four bounds u1, v1,
    // u2 and v2 go by value and are not written back.
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_PointInTheFace__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt.getCPtr(P), ref u, ref v, ref Param, ref Index, OCC.Standard.Standard_Transient.getCPtr(surf), u1, v1, u2, v2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool PointInTheFace(OCC.TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt P, ref double u, ref double v, ref double Param, ref int Index, OCC.BRepAdaptor.BRepAdaptor_Surface surf, double u1, double v1, double u2, double v2, ref OCC.gp.gp_Vec theVecD1U, ref OCC.gp.gp_Vec theVecD1V) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_PointInTheFace__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt.getCPtr(P), ref u, ref v, ref Param, ref Index, OCC.Standard.Standard_Transient.getCPtr(surf), u1, v1, u2, v2, OCC.gp.gp_Vec.getCPtr(theVecD1U), OCC.gp.gp_Vec.getCPtr(theVecD1V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shell walking is split into separate native calls on one object: start with InitShell, test
  /// with MoreShell, read with CurrentShell and advance with NextShell, all against the same
  /// swigCPtr.
  /// </summary>
  public void InitShell() {
    OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_InitShell(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool MoreShell() {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_MoreShell(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void NextShell() {
    OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_NextShell(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shell CurrentShell() {
    // The returned shell wrapper owns its native object and deletes it on Dispose. Each call
    // creates a new C# wrapper.
    OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_CurrentShell(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual like Reject. The base body forwards only the line's handle.
  /// </summary>
  public virtual bool RejectShell(OCC.gp.gp_Lin L) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_RejectShell(swigCPtr, OCC.gp.gp_Lin.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face walking follows the same Init, More, Current and Next split as the shell calls, again on
  /// the shared native object.
  /// </summary>
  public void InitFace() {
    OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_InitFace(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool MoreFace() {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_MoreFace(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void NextFace() {
    OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_NextFace(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Face CurrentFace() {
    // Like CurrentShell, each call returns a new wrapper that owns, and will delete, its native
    // face object.
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_CurrentFace(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool RejectFace(OCC.gp.gp_Lin L) {
    bool ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_RejectFace(swigCPtr, OCC.gp.gp_Lin.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Segment(OCC.gp.gp_Pnt P, ref OCC.gp.gp_Lin L, ref double Par) {
    // The native int is returned unchanged. L is filled through the handle of the caller's
    // existing gp_Lin, and Par through the by-reference double.
    int ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_Segment(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Lin.getCPtr(L), ref Par);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int OtherSegment(OCC.gp.gp_Pnt P, ref OCC.gp.gp_Lin L, ref double Par) {
    // Same argument handling as Segment: L is written through its handle, and Par by reference.
    int ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_OtherSegment(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Lin.getCPtr(L), ref Par);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFaceSegmentIndex() {
    int ret = OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_GetFaceSegmentIndex(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DumpSegment(OCC.gp.gp_Pnt P, OCC.gp.gp_Lin L, double Par, OCC.TopAbs.TopAbs_State S) {
    // S is sent as its integer value, so the TopAbs_State numbering must match the native enum.
    OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_DumpSegment(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Lin.getCPtr(L), Par, (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Bnd.Bnd_Box Box() {
    // The box wrapper is created with ownership true, so disposing it deletes that native box.
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_Box(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape GetShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_GetShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntCurvesFace.IntCurvesFace_Intersector Intersector(OCC.TopoDS.TopoDS_Face F) {
    // Created with ownership false and no parent, so this wrapper never deletes the native
    // intersector and keeps no reference to this explorer.
    OCC.IntCurvesFace.IntCurvesFace_Intersector ret = new OCC.IntCurvesFace.IntCurvesFace_Intersector(OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_Intersector(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_IndexedMapOfShape GetMapEV() {
    // Borrowed like the intersector, but this explorer is passed as the parent, so the explorer
    // stays reachable while the map wrapper is in use.
    OCC.TopTools.TopTools_IndexedMapOfShape ret = new OCC.TopTools.TopTools_IndexedMapOfShape(OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_GetMapEV(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Destroy() {
    // Calls the native Destroy but leaves swigCPtr and swigCMemOwn untouched, so a later Dispose
    // still issues the native delete for an owned pointer.
    OCCwrapCSharpPINVOKE.BRepClass3d_SolidExplorer_Destroy(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
