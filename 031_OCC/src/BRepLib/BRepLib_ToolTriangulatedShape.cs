/*
 * Wraps a native object whose pointer is held in a HandleRef, and deletes that object on Dispose
 * or finalization only when this wrapper owns it. Each constructor records ownership, and the
 * parameterless one creates a fresh native object that it owns. MakeCopy and CRef.AsCopy yield a
 * separately owned wrapper, while AsReference hands back the same wrapper. After every native call
 * a pending native error is rethrown as a managed exception. ComputeNormals is static and works
 * only on the face and triangulation passed to it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepLib {

  /// <summary>
  /// Managed handle over the native tool that computes the normals of triangulated faces.
  /// </summary>
  public class BRepLib_ToolTriangulatedShape : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Keeps the parent reachable while this wrapper borrows its memory, so the collector cannot
    /// finalize the owner first; it is set only when cMemoryOwn is false.
    /// </summary>
    protected object swigParent;

    public BRepLib_ToolTriangulatedShape(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public BRepLib_ToolTriangulatedShape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(BRepLib_ToolTriangulatedShape obj) {
      // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
      // this line throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BRepLib_ToolTriangulatedShape() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete and the handle is zeroed afterwards, so a
            // second Dispose, or the finalizer after an explicit Dispose, does nothing and the
            // native object is deleted at most once.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepLib_ToolTriangulatedShape(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs for borrowed and already released handles too, so the finalizer is dropped after
        // the first Dispose.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Carries a wrapper and lets the caller choose between sharing the same native object and
    /// taking an independent copy.
    /// </summary>
    public struct CRef {
      public BRepLib_ToolTriangulatedShape Ptr;
      public CRef(BRepLib_ToolTriangulatedShape ptr) {
        Ptr = ptr;
      }
      public BRepLib_ToolTriangulatedShape AsReference() {
        return Ptr;
      }
      public BRepLib_ToolTriangulatedShape AsCopy() {
        // Throws NullReferenceException when Ptr is null, whereas AsReference simply returns null.
        return Ptr.MakeCopy();
      }
    }

    public BRepLib_ToolTriangulatedShape MakeCopy() {
      BRepLib_ToolTriangulatedShape ret = new BRepLib_ToolTriangulatedShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_ToolTriangulatedShape_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public BRepLib_ToolTriangulatedShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepLib_ToolTriangulatedShape(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void ComputeNormals(OCC.TopoDS.TopoDS_Face theFace, OCC.Poly.Poly_Triangulation theTris) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_ToolTriangulatedShape_ComputeNormals(OCC.TopoDS.TopoDS_Face.getCPtr(theFace), OCC.Standard.Standard_Transient.getCPtr(theTris));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
