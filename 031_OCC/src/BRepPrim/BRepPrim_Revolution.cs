namespace OCC.BRepPrim {

using System;
using System.Runtime.InteropServices;

/**
* <summary>Provides a construction algorithm for a lateral surface <p>
              * formed by rotation of a curve around an axis, with a<p>
              * possible angular sector of less than 2. PI.<p>
              * <para>
              * If the curve rotated is closed, the primitive is closed,<p>
              * but has a seam edge. </para></summary>
*/
public class BRepPrim_Revolution : BRepPrim_OneAxis {
  /// <summary>
  /// A separate handle to the derived native object. The base class holds the upcast pointer, which
  /// can differ from this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively before reaching the base, so base methods receive a valid
  /// base-class pointer even if the address shifts.
  /// </summary>
  public BRepPrim_Revolution(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Revolution_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrim_Revolution(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Revolution_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrim_Revolution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrim_Revolution() {
    Dispose();
  }

  /// <summary>
  /// The derived native destructor is called here. The base then sees swigCMemOwn already false, so
  /// it only zeroes its own handle and does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrim_Revolution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs after the derived release, so base cleanup never frees the native object a second
      // time.
      base.Dispose();
    }
  }

  /**
* <summary>The Axes is provided for that curve. It defines also the 0 meridian <p>
              * and the zero angle.<p>
              * The parameters of the curve M must be the same as the PCurve <p>
              * on M parameters.</summary>
              * <param name="A"></param>
              * <param name="VMin"></param>
              * <param name="VMax"></param>
              * <param name="M"></param>
              * <param name="PM"></param>
*/
  public BRepPrim_Revolution(OCC.gp.gp_Ax2 A, double VMin, double VMax, OCC.Geom.Geom_Curve M, OCC.Geom2d.Geom2d_Curve PM) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Revolution(OCC.gp.gp_Ax2.getCPtr(A), VMin, VMax, OCC.Standard.Standard_Transient.getCPtr(M), OCC.Standard.Standard_Transient.getCPtr(PM)), true) {
    // A construction failure in native code surfaces here, after the wrapper has already taken
    // ownership of any returned pointer.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
