/*
 * Wraps a native arrow helper whose static methods produce display primitives. DrawShaded returns
 * a triangle array and DrawSegments returns a segment array. Draw returns nothing and instead
 * takes an existing graphic group. Every call converts its geometric arguments to native pointers,
 * invokes the P/Invoke class and rethrows any pending native exception before returning. An
 * instance carries only the native handle and follows the owning/borrowed lifetime rules: when
 * owned, its native object is deleted once on Dispose or finalization.
 */
namespace OCC {
namespace Prs3d {
using System;
using System.Runtime.InteropServices;

public class Prs3d_Arrow : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only when the pointer is borrowed, so the parent wrapper is not collected while this one
  /// still refers to its native memory.
  /// </summary>
  protected object swigParent;

  public Prs3d_Arrow(IntPtr cPtr, bool cMemoryOwn) {
swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
}


  public Prs3d_Arrow(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
}
  }

  public static HandleRef getCPtr(Prs3d_Arrow obj) {
    // A null argument maps to a zero handle, which lets the native side receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Prs3d_Arrow() {
    Dispose();
  }

  public virtual void Dispose() {
    // Dispose is reached both explicitly and from the finalizer, and the lock keeps the two paths
    // from both running delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Prs3d_Arrow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static OCC.Graphic3d.Graphic3d_ArrayOfTriangles DrawShaded(OCC.gp.gp_Ax1 theAxis, double theTubeRadius, double theAxisLength, double theConeRadius, double theConeLength, int theNbFacettes) {
    // The returned native array is wrapped with ownership true, so the caller's wrapper deletes it
    // on Dispose or finalization. Radii, lengths and theNbFacettes are passed through without any
    // check here.
    OCC.Graphic3d.Graphic3d_ArrayOfTriangles ret = new OCC.Graphic3d.Graphic3d_ArrayOfTriangles(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Arrow_DrawShaded(OCC.gp.gp_Ax1.getCPtr(theAxis), theTubeRadius, theAxisLength, theConeRadius, theConeLength, theNbFacettes), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Graphic3d.Graphic3d_ArrayOfSegments DrawSegments(OCC.gp.gp_Pnt theLocation, OCC.gp.gp_Dir theDir, double theAngle, double theLength, int theNbSegments) {
    // Like DrawShaded, the result becomes a new owning wrapper, so the caller controls its
    // release.
    OCC.Graphic3d.Graphic3d_ArrayOfSegments ret = new OCC.Graphic3d.Graphic3d_ArrayOfSegments(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Arrow_DrawSegments(OCC.gp.gp_Pnt.getCPtr(theLocation), OCC.gp.gp_Dir.getCPtr(theDir), theAngle, theLength, theNbSegments), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Draw(OCC.Graphic3d.Graphic3d_Group theGroup, OCC.gp.gp_Pnt theLocation, OCC.gp.gp_Dir theDirection, double theAngle, double theLength) {
    // theGroup is passed through the Standard_Transient accessor as a handle type. A null group
    // yields a zero pointer rather than a managed exception.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Arrow_Draw(OCC.Standard.Standard_Transient.getCPtr(theGroup), OCC.gp.gp_Pnt.getCPtr(theLocation), OCC.gp.gp_Dir.getCPtr(theDirection), theAngle, theLength);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructs an owned native instance, which is only needed when an object of this type is
  /// required, since all the drawing members are static.
  /// </summary>
  public Prs3d_Arrow() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_Arrow(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
