/*
 * Wraps a native presentation-helper object and exposes its static helpers to managed code. Each
 * public method converts its arguments to native pointers, calls the P/Invoke class, and then
 * rethrows any exception the native side left pending. An instance holds only three things: a
 * handle, an ownership flag and, for borrowed pointers, a parent reference. Dispose or the
 * finalizer deletes the native object once, and only when it is owned. The static methods need no
 * instance, so a Prs3d has to be constructed only when a native object of this type is itself
 * required.
 */
namespace OCC {
namespace Prs3d {
using System;
using System.Runtime.InteropServices;

public class Prs3d : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before the delete, so
  /// a repeated Dispose call can't delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers. It keeps the owning parent reachable, and with it the native
  /// memory this pointer points into, for as long as this wrapper lives.
  /// </summary>
  protected object swigParent;

  public Prs3d(IntPtr cPtr, bool cMemoryOwn) {
swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper can't be collected and finalized
    // in the middle of a native call that uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
}


  public Prs3d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
}
  }

  public static HandleRef getCPtr(Prs3d obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Prs3d() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking serializes Dispose, so two threads can't both see the owned flag set and delete the
    // same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Prs3d(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block, including on wrappers that
        // never owned the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native object is released or was never owned, the finalizer has nothing left to
      // do, so it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

  public static bool MatchSegment(double X, double Y, double Z, double aDistance, OCC.gp.gp_Pnt p1, OCC.gp.gp_Pnt p2, ref double dist) {
    // dist is passed by ref, so the native call can write a value back into the caller's variable
    // along with the bool result.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_MatchSegment(X, Y, Z, aDistance, OCC.gp.gp_Pnt.getCPtr(p1), OCC.gp.gp_Pnt.getCPtr(p2), ref dist);
    // Native errors are recorded rather than unwound through managed frames. Checking right after
    // the call turns them into a managed exception before ret is returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double GetDeflection(OCC.Graphic3d.Graphic3d_Vec3d theBndMin, OCC.Graphic3d.Graphic3d_Vec3d theBndMax, double theDeviationCoefficient) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_GetDeflection__SWIG_0(OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBndMin), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBndMax), theDeviationCoefficient);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double GetDeflection(OCC.Bnd.Bnd_Box theBndBox, double theDeviationCoefficient, double theMaximalChordialDeviation) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_GetDeflection__SWIG_1(OCC.Bnd.Bnd_Box.getCPtr(theBndBox), theDeviationCoefficient, theMaximalChordialDeviation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void AddFreeEdges(ref OCC.TColgp.TColgp_SequenceOfPnt theSegments, OCC.Poly.Poly_Triangulation thePolyTri, OCC.gp.gp_Trsf theLocation) {
    // thePolyTri goes through Standard_Transient.getCPtr because it is passed as a transient
    // handle type. The ref on theSegments is never reassigned here, so anything the native side
    // produces reaches the caller through the sequence object itself.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_AddFreeEdges(OCC.TColgp.TColgp_SequenceOfPnt.getCPtr(theSegments), OCC.Standard.Standard_Transient.getCPtr(thePolyTri), OCC.gp.gp_Trsf.getCPtr(theLocation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object and chains to the pointer constructor with ownership true, so Dispose
  /// will delete it. The pending-exception check runs only after the wrapper already exists.
  /// </summary>
  public Prs3d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
