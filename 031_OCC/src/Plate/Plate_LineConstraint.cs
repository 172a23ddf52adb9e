/*
 * Wraps a native line constraint built from a 2D point and a gp_Lin, with optional integer
 * arguments iu and iv. Construction and every method go through OCCwrapCSharpPINVOKE and rethrow
 * any pending native exception. LSC returns the constraint as a Plate_LinearScalarConstraint. The
 * ownership and disposal rules match the other Plate wrappers here: owning wrappers delete on
 * Dispose, and borrowed ones keep their parent reachable.
 */
namespace OCC.Plate {

using System;
using System.Runtime.InteropServices;

public class Plate_LineConstraint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed wrappers, so their owner stays reachable.
  /// </summary>
  protected object swigParent;


  public Plate_LineConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Plate_LineConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }


  /// <summary>
  /// A null argument becomes a zero handle rather than an exception.
  /// </summary>
  public static HandleRef getCPtr(Plate_LineConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_LineConstraint() {
    Dispose();
  }


  /// <summary>
  /// Repeated calls are harmless: the zero-handle check means only the first call on an owning
  /// wrapper reaches delete_Plate_LineConstraint.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_LineConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The three overloads drop iv, then iu, and each maps to its own native entry point instead of
  /// passing defaults from C#.
  /// </summary>
  public Plate_LineConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_Lin lin, int iu, int iv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LineConstraint__SWIG_0(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_Lin.getCPtr(lin), iu, iv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_LineConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_Lin lin, int iu) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LineConstraint__SWIG_1(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_Lin.getCPtr(lin), iu), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_LineConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_Lin lin) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LineConstraint__SWIG_2(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_Lin.getCPtr(lin)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns its pointer and is disposed separately from this line constraint.
  /// </summary>
  public Plate_LinearScalarConstraint LSC() {
    Plate_LinearScalarConstraint ret = new Plate_LinearScalarConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LineConstraint_LSC(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Plate_LineConstraint MakeCopy() {
    Plate_LineConstraint ret = new Plate_LineConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LineConstraint_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public struct CRef
  {
     public Plate_LineConstraint Ptr;
     public CRef(Plate_LineConstraint ptr){ Ptr = ptr;}
     public Plate_LineConstraint AsReference() { return Ptr; }
     /// <summary>
     /// Goes through MakeCopy, so it throws on a null Ptr and returns an owning wrapper.
     /// </summary>
     public Plate_LineConstraint AsCopy() { return Ptr.MakeCopy(); }
  };

}

}
