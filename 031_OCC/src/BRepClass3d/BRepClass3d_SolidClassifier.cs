/*
 * Extends the point classifier with a solid it holds itself. The shape comes from a constructor or
 * Load, and Perform and PerformInfinitePoint then need only a point or a tolerance. The class
 * keeps a pointer to the derived native object, while the base keeps the pointer produced by the
 * upcast call. Disposal deletes the derived object first and then lets the base clear its own
 * handle. Results are read through the inherited accessors.
 */
namespace OCC.BRepClass3d {

using System;
using System.Runtime.InteropServices;
 

public class BRepClass3d_SolidClassifier : BRepClass3d_SClassifier {
  /// <summary>
  /// Pointer to the derived native object, used by this class's own calls. It is separate from the
  /// base's private handle, which holds the upcast pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast call converts cPtr into the pointer the base type's native functions expect, while
  /// this class keeps the original cPtr.
  /// </summary>
  public BRepClass3d_SolidClassifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SolidClassifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepClass3d_SolidClassifier(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SolidClassifier_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepClass3d_SolidClassifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepClass3d_SolidClassifier()  {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {

        // swigCMemOwn is the base's protected field. Clearing it here means the base.Dispose call
        // below finds it false and only zeroes its handle instead of deleting a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepClass3d_SolidClassifier(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base is disposed last, inside the same lock, after the derived native object has been
      // deleted.
      base.Dispose();
    }
  }

  public BRepClass3d_SolidClassifier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepClass3d_SolidClassifier__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Perform and PerformInfinitePoint overloads in this class take no shape, so the shape they
  /// work on comes from this call or from a constructor.
  /// </summary>
  public void Load(OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SolidClassifier_Load(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepClass3d_SolidClassifier(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepClass3d_SolidClassifier__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loads the shape and classifies P with tolerance Tol in a single native construction call.
  /// </summary>
  public BRepClass3d_SolidClassifier(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Pnt P, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepClass3d_SolidClassifier__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P), Tol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.gp.gp_Pnt P, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SolidClassifier_Perform(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PerformInfinitePoint(double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SolidClassifier_PerformInfinitePoint(swigCPtr, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native Destroy on the same object. The wrapper's handle and ownership flag stay
  /// unchanged, so Dispose still deletes an owned object later.
  /// </summary>
  public void Destroy() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SolidClassifier_Destroy(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
