/*
 * Turns a general shape wrapper into a typed wrapper for one specific kind: vertex, edge, wire,
 * face, shell, solid, compsolid or compound. Each conversion hands the shape's native handle to a
 * native cast routine and wraps the pointer that comes back. It then checks for an exception the
 * native side left pending and rethrows it here before returning. Apart from Dispose, every public
 * member is one of these static conversions.
 */
namespace OCC.TopoDS
{

using System;
using System.Runtime.InteropServices;

public class TopoDS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so instances can only be made inside this assembly. cMemoryOwn records whether this
  /// wrapper is responsible for the native object behind cPtr.
  /// </summary>
  internal TopoDS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopoDS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Without ownership, Dispose just replaces the handle with a zero one. With ownership, it clears
  /// the flag and throws MethodAccessException, leaving the handle in place. A second call then
  /// finds the flag cleared and only drops the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The result wrapper is created with ownership set, so it is the one that later releases the
  /// native object. A null theShape reaches the native side as a zero handle through getCPtr.
  /// </summary>
  public static TopoDS_Vertex ToVertex(TopoDS_Shape theShape) {
    TopoDS_Vertex ret = new TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToVertex(TopoDS_Shape.getCPtr(theShape)), true);
    // ret is built before this check, so a pending native exception surfaces only after the
    // wrapper already exists.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS_Edge ToEdge(TopoDS_Shape theShape) {
    TopoDS_Edge ret = new TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToEdge(TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS_Wire ToWire(TopoDS_Shape theShape) {
    TopoDS_Wire ret = new TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToWire(TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS_Face ToFace(TopoDS_Shape theShape) {
    TopoDS_Face ret = new TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToFace(TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS_Shell ToShell(TopoDS_Shape theShape) {
    TopoDS_Shell ret = new TopoDS_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToShell(TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS_Solid ToSolid(TopoDS_Shape theShape) {
    TopoDS_Solid ret = new TopoDS_Solid(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToSolid(TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS_CompSolid ToCompSolid(TopoDS_Shape theShape) {
    TopoDS_CompSolid ret = new TopoDS_CompSolid(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToCompSolid(TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS_Compound ToCompound(TopoDS_Shape theShape) {
    TopoDS_Compound ret = new TopoDS_Compound(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToCompound(TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
