/*
 * Wraps a native bounding-box library whose useful methods are all static: each one passes a shape
 * and a Bnd_Box or Bnd_OBB to a native routine that extends that box to include the shape. The
 * routines differ by how many option flags they forward, such as whether to use triangulation,
 * whether to use the shape tolerance, or whether to compute an optimal box. Every call checks for
 * a pending native exception afterward. The instance constructor and Dispose only manage a native
 * library object that the static methods never use.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepBndLib {
public class BRepBndLib : IDisposable {
  /// <summary>
  /// This class is not derived from another wrapper, so it holds its own handle, ownership flag and
  /// parent reference.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepBndLib(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepBndLib(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only when the wrapper does not own the memory, since the parent is what
    // keeps that memory valid.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepBndLib obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees an owned native object if Dispose was never called.
  /// </summary>
  ~BRepBndLib() {
    Dispose();
  }

  /// <summary>
  /// Dispose is idempotent: once the handle is zero or ownership has been cleared, later calls only
  /// suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBndLib(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// B is passed by ref, but only its native pointer is used and the variable is never reassigned,
  /// so the result appears as a change to the native box that the caller already holds.
  /// </summary>
  public static void Add(OCC.TopoDS.TopoDS_Shape S, ref OCC.Bnd.Bnd_Box B, bool useTriangulation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_Add__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Bnd.Bnd_Box.getCPtr(B), useTriangulation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each overload with fewer flags calls its own native entry point and passes no value for the
  /// flags it leaves out.
  /// </summary>
  public static void Add(OCC.TopoDS.TopoDS_Shape S, ref OCC.Bnd.Bnd_Box B) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_Add__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Bnd.Bnd_Box.getCPtr(B));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddClose takes no option flags and updates B through its native pointer, just as Add does.
  /// </summary>
  public static void AddClose(OCC.TopoDS.TopoDS_Shape S, ref OCC.Bnd.Bnd_Box B) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddClose(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Bnd.Bnd_Box.getCPtr(B));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The AddOptimal overloads differ only in how many of useTriangulation and useShapeTolerance
  /// they forward.
  /// </summary>
  public static void AddOptimal(OCC.TopoDS.TopoDS_Shape S, ref OCC.Bnd.Bnd_Box B, bool useTriangulation, bool useShapeTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOptimal__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Bnd.Bnd_Box.getCPtr(B), useTriangulation, useShapeTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddOptimal(OCC.TopoDS.TopoDS_Shape S, ref OCC.Bnd.Bnd_Box B, bool useTriangulation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOptimal__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Bnd.Bnd_Box.getCPtr(B), useTriangulation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddOptimal(OCC.TopoDS.TopoDS_Shape S, ref OCC.Bnd.Bnd_Box B) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOptimal__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Bnd.Bnd_Box.getCPtr(B));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills an oriented box through theOBB's native pointer, forwarding up to three flags, with
  /// shorter overloads passing fewer.
  /// </summary>
  public static void AddOBB(OCC.TopoDS.TopoDS_Shape theS, ref OCC.Bnd.Bnd_OBB theOBB, bool theIsTriangulationUsed, bool theIsOptimal, bool theIsShapeToleranceUsed) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOBB__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theS), OCC.Bnd.Bnd_OBB.getCPtr(theOBB), theIsTriangulationUsed, theIsOptimal, theIsShapeToleranceUsed);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddOBB(OCC.TopoDS.TopoDS_Shape theS, ref OCC.Bnd.Bnd_OBB theOBB, bool theIsTriangulationUsed, bool theIsOptimal) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOBB__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theS), OCC.Bnd.Bnd_OBB.getCPtr(theOBB), theIsTriangulationUsed, theIsOptimal);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddOBB(OCC.TopoDS.TopoDS_Shape theS, ref OCC.Bnd.Bnd_OBB theOBB, bool theIsTriangulationUsed) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOBB__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(theS), OCC.Bnd.Bnd_OBB.getCPtr(theOBB), theIsTriangulationUsed);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddOBB(OCC.TopoDS.TopoDS_Shape theS, ref OCC.Bnd.Bnd_OBB theOBB) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOBB__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(theS), OCC.Bnd.Bnd_OBB.getCPtr(theOBB));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning wrapper for an instance of the library, which the static methods never
  /// require.
  /// </summary>
  public BRepBndLib() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBndLib(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
