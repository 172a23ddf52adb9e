/*
 * Wraps a native linear scalar constraint that pairs an array of pinpoint constraints with a
 * two-dimensional array of gp_XYZ coefficients. It can be built empty, sized by ColLen and RowLen,
 * from one pinpoint constraint and one coefficient, or from an array of them with a one- or
 * two-dimensional coefficient array. SetPPC and SetCoeff then set entries by index. GetPPC and
 * Coeff return non-owning views tied to this object, while MakeCopy returns an owned duplicate.
 */
namespace OCC.Plate {

using System;
using System.Runtime.InteropServices;

public class Plate_LinearScalarConstraint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; every public constructor below passes true.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stored only for borrowed wrappers, so the owning object stays reachable while this one is in
  /// use.
  /// </summary>
  protected object swigParent;


  public Plate_LinearScalarConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Plate_LinearScalarConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }


  /// <summary>
  /// Null maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Plate_LinearScalarConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_LinearScalarConstraint() {
    Dispose();
  }


  /// <summary>
  /// The lock and the zero-handle check together make sure an owning wrapper calls
  /// delete_Plate_LinearScalarConstraint only once, even if Dispose and the finalizer race.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_LinearScalarConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Plate_LinearScalarConstraint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearScalarConstraint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-point form: pairs thePPC1 with one gp_XYZ coefficient.
  /// </summary>
  public Plate_LinearScalarConstraint(Plate_PinpointConstraint thePPC1, OCC.gp.gp_XYZ theCoeff) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearScalarConstraint__SWIG_1(Plate_PinpointConstraint.getCPtr(thePPC1), OCC.gp.gp_XYZ.getCPtr(theCoeff)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Array form with a one-dimensional coefficient array; the next overload takes a two-dimensional
  /// one.
  /// </summary>
  public Plate_LinearScalarConstraint(Plate_Array1OfPinpointConstraint thePPC, OCC.TColgp.TColgp_Array1OfXYZ theCoeff) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearScalarConstraint__SWIG_2(Plate_Array1OfPinpointConstraint.getCPtr(thePPC), OCC.TColgp.TColgp_Array1OfXYZ.getCPtr(theCoeff)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a two-dimensional coefficient array, the same type that Coeff returns.
  /// </summary>
  public Plate_LinearScalarConstraint(Plate_Array1OfPinpointConstraint thePPC, OCC.TColgp.TColgp_Array2OfXYZ theCoeff) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearScalarConstraint__SWIG_3(Plate_Array1OfPinpointConstraint.getCPtr(thePPC), OCC.TColgp.TColgp_Array2OfXYZ.getCPtr(theCoeff)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No entries are passed here, so SetPPC and SetCoeff are how values get in afterwards.
  /// </summary>
  public Plate_LinearScalarConstraint(int ColLen, int RowLen) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearScalarConstraint__SWIG_4(ColLen, RowLen), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view with this object as parent: disposing the view leaves the native array alone,
  /// and this constraint stays reachable while the view exists.
  /// </summary>
  public Plate_Array1OfPinpointConstraint GetPPC() {
    Plate_Array1OfPinpointConstraint ret = new Plate_Array1OfPinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearScalarConstraint_GetPPC(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same borrowed-view rule as GetPPC, applied to the coefficient array.
  /// </summary>
  public OCC.TColgp.TColgp_Array2OfXYZ Coeff() {
    OCC.TColgp.TColgp_Array2OfXYZ ret = new OCC.TColgp.TColgp_Array2OfXYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearScalarConstraint_Coeff(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This wrapper does no range check on Index, and a null Value reaches native code as a zero
  /// handle.
  /// </summary>
  public void SetPPC(int Index, Plate_PinpointConstraint Value) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearScalarConstraint_SetPPC(swigCPtr, Index, Plate_PinpointConstraint.getCPtr(Value));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row comes before Col here, the reverse of the ColLen, RowLen order in the sizing constructor.
  /// </summary>
  public void SetCoeff(int Row, int Col, OCC.gp.gp_XYZ Value) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearScalarConstraint_SetCoeff(swigCPtr, Row, Col, OCC.gp.gp_XYZ.getCPtr(Value));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped with ownership, so disposing it never affects this constraint's wrapper.
  /// </summary>
  public Plate_LinearScalarConstraint MakeCopy() {
    Plate_LinearScalarConstraint ret = new Plate_LinearScalarConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearScalarConstraint_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public struct CRef
  {
     public Plate_LinearScalarConstraint Ptr;
     public CRef(Plate_LinearScalarConstraint ptr){ Ptr = ptr;}
     public Plate_LinearScalarConstraint AsReference() { return Ptr; }
     /// <summary>
     /// Calls MakeCopy on Ptr, so it throws on a null Ptr; AsReference instead returns the shared
     /// wrapper unchanged.
     /// </summary>
     public Plate_LinearScalarConstraint AsCopy() { return Ptr.MakeCopy(); }
  };

}

}
