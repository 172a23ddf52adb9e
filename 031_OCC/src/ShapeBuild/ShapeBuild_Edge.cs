/*
 * Wraps a native edge-building object behind a HandleRef and forwards each public call through
 * OCCwrapCSharpPINVOKE. Every method passes its own handle and the handles of its arguments, taken
 * from each argument type's getCPtr. After the native call returns, it checks SWIGPendingException
 * and rethrows any pending error. Methods that return edges or curves wrap the returned pointer in
 * a new object that owns it. Lifetime rests on swigCPtr and swigCMemOwn: Dispose, also reached
 * from the finalizer, deletes the native object only when this wrapper owns it, then zeroes the
 * handle, so any later call sends a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.ShapeBuild {
 
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class ShapeBuild_Edge : IDisposable {
  /// <summary>
  /// Native pointer held as a HandleRef, which keeps this wrapper reachable for the length of each
  /// P/Invoke call so finalization cannot run in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete so deletion
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of a borrowed pointer; while this reference exists, the garbage collector
  /// cannot reclaim the owner, and with it the native memory this wrapper points into.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer; pass cMemoryOwn true only when this wrapper should delete it, as
  /// with a pointer fresh from a native factory.
  /// </summary>
  public ShapeBuild_Edge(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for a non-owning wrapper; for an owning one it is dropped because the
  /// wrapper controls its own lifetime.
  /// </summary>
  public ShapeBuild_Edge(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method here sends a null pointer
  /// to native code instead of throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(ShapeBuild_Edge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~ShapeBuild_Edge() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls are harmless: a second call finds a zero handle and skips deletion. The lock
  /// serializes concurrent Dispose calls, and a non-owning wrapper just drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so a repeated Dispose cannot free the same object
          // twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeBuild_Edge(swigCPtr); 
        }
        // A zero handle marks the wrapper as dead; later calls hand native code a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, so an explicit Dispose removes the finalizer's work, even for a
      // non-owning wrapper.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns a new owning edge wrapper; edge, V1 and V2 are passed only by handle, so a null vertex
  /// reaches native code as a null pointer.
  /// </summary>
  public OCC.TopoDS.TopoDS_Edge CopyReplaceVertices(OCC.TopoDS.TopoDS_Edge edge, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.ShapeBuild_Edge_CopyReplaceVertices(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true);
    // An error raised during the native call is left pending rather than thrown; this check
    // rethrows it here, so callers see a .NET exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads take alpha and beta, only alpha, or neither. Each calls a distinct native
  /// entry point, so C# never supplies values for the omitted arguments.
  /// </summary>
  public void CopyRanges(OCC.TopoDS.TopoDS_Edge toedge, OCC.TopoDS.TopoDS_Edge fromedge, double alpha, double beta) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_CopyRanges__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(toedge), OCC.TopoDS.TopoDS_Edge.getCPtr(fromedge), alpha, beta);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyRanges(OCC.TopoDS.TopoDS_Edge toedge, OCC.TopoDS.TopoDS_Edge fromedge, double alpha) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_CopyRanges__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(toedge), OCC.TopoDS.TopoDS_Edge.getCPtr(fromedge), alpha);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyRanges(OCC.TopoDS.TopoDS_Edge toedge, OCC.TopoDS.TopoDS_Edge fromedge) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_CopyRanges__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(toedge), OCC.TopoDS.TopoDS_Edge.getCPtr(fromedge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// first and last are forwarded unchecked; nothing here requires first to be less than last.
  /// </summary>
  public void SetRange3d(OCC.TopoDS.TopoDS_Edge edge, double first, double last) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_SetRange3d(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), first, last);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyPCurves(OCC.TopoDS.TopoDS_Edge toedge, OCC.TopoDS.TopoDS_Edge fromedge) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_CopyPCurves(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(toedge), OCC.TopoDS.TopoDS_Edge.getCPtr(fromedge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// sharepcurves is forwarded as given; the one-argument overload calls a separate native entry
  /// rather than passing a fixed flag from C#.
  /// </summary>
  public OCC.TopoDS.TopoDS_Edge Copy(OCC.TopoDS.TopoDS_Edge edge, bool sharepcurves) {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.ShapeBuild_Edge_Copy__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), sharepcurves), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge Copy(OCC.TopoDS.TopoDS_Edge edge) {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.ShapeBuild_Edge_Copy__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads pick the pcurve by face, by surface, or by surface plus location. Surfaces go
  /// through Standard_Transient.getCPtr because Geom_Surface takes its handle from that base.
  /// </summary>
  public void RemovePCurve(OCC.TopoDS.TopoDS_Edge edge, OCC.TopoDS.TopoDS_Face face) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_RemovePCurve__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemovePCurve(OCC.TopoDS.TopoDS_Edge edge, OCC.Geom.Geom_Surface surf) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_RemovePCurve__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(surf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemovePCurve(OCC.TopoDS.TopoDS_Edge edge, OCC.Geom.Geom_Surface surf, OCC.TopLoc.TopLoc_Location loc) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_RemovePCurve__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(surf), OCC.TopLoc.TopLoc_Location.getCPtr(loc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReplacePCurve(OCC.TopoDS.TopoDS_Edge edge, OCC.Geom2d.Geom2d_Curve pcurve, OCC.TopoDS.TopoDS_Face face) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_ReplacePCurve(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(pcurve), OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result unchanged; a false result is not an error and raises no exception.
  /// </summary>
  public bool ReassignPCurve(OCC.TopoDS.TopoDS_Edge edge, OCC.TopoDS.TopoDS_Face old, OCC.TopoDS.TopoDS_Face sub) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeBuild_Edge_ReassignPCurve(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.TopoDS.TopoDS_Face.getCPtr(old), OCC.TopoDS.TopoDS_Face.getCPtr(sub));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aFirst and aLast are passed by reference, so native code can overwrite the caller's variables;
  /// the returned curve is a new owning wrapper.
  /// </summary>
  public OCC.Geom2d.Geom2d_Curve TransformPCurve(OCC.Geom2d.Geom2d_Curve pcurve, OCC.gp.gp_Trsf2d trans, double uFact, ref double aFirst, ref double aLast) {
    OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCCwrapCSharpPINVOKE.ShapeBuild_Edge_TransformPCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(pcurve), OCC.gp.gp_Trsf2d.getCPtr(trans), uFact, ref aFirst, ref aLast), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveCurve3d(OCC.TopoDS.TopoDS_Edge edge) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_RemoveCurve3d(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag; false raises no exception.
  /// </summary>
  public bool BuildCurve3d(OCC.TopoDS.TopoDS_Edge edge) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeBuild_Edge_BuildCurve3d(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// edge is declared ref but never reassigned here. Only its existing handle is sent, so the
  /// caller keeps the same wrapper object. The six overloads differ by curve kind and by an
  /// optional p1, p2 range.
  /// </summary>
  public void MakeEdge(ref OCC.TopoDS.TopoDS_Edge edge, OCC.Geom.Geom_Curve curve, OCC.TopLoc.TopLoc_Location L) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_MakeEdge__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(curve), OCC.TopLoc.TopLoc_Location.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeEdge(ref OCC.TopoDS.TopoDS_Edge edge, OCC.Geom.Geom_Curve curve, OCC.TopLoc.TopLoc_Location L, double p1, double p2) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_MakeEdge__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(curve), OCC.TopLoc.TopLoc_Location.getCPtr(L), p1, p2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeEdge(ref OCC.TopoDS.TopoDS_Edge edge, OCC.Geom2d.Geom2d_Curve pcurve, OCC.TopoDS.TopoDS_Face face) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_MakeEdge__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(pcurve), OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeEdge(ref OCC.TopoDS.TopoDS_Edge edge, OCC.Geom2d.Geom2d_Curve pcurve, OCC.TopoDS.TopoDS_Face face, double p1, double p2) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_MakeEdge__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(pcurve), OCC.TopoDS.TopoDS_Face.getCPtr(face), p1, p2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeEdge(ref OCC.TopoDS.TopoDS_Edge edge, OCC.Geom2d.Geom2d_Curve pcurve, OCC.Geom.Geom_Surface S, OCC.TopLoc.TopLoc_Location L) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_MakeEdge__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(pcurve), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeEdge(ref OCC.TopoDS.TopoDS_Edge edge, OCC.Geom2d.Geom2d_Curve pcurve, OCC.Geom.Geom_Surface S, OCC.TopLoc.TopLoc_Location L, double p1, double p2) {
    OCCwrapCSharpPINVOKE.ShapeBuild_Edge_MakeEdge__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(pcurve), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), p1, p2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object and chains to the owning constructor, so Dispose will delete it.
  /// </summary>
  public ShapeBuild_Edge() : this(OCCwrapCSharpPINVOKE.new_ShapeBuild_Edge(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
