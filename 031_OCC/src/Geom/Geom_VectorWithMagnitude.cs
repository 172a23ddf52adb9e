/*
 * Wraps a native vector object that carries its magnitude, and exposes its construction,
 * coordinate setters, arithmetic and type queries to managed code. Every constructor and method
 * forwards to one native entry point in OCCwrapCSharpPINVOKE, passing the wrapped pointer and the
 * native pointers of any wrapped arguments. It then checks SWIGPendingException, so an error
 * raised on the native side is rethrown here as a managed exception. Operations come in pairs: the
 * void form acts on the native object behind this wrapper, while the form returning
 * Geom_VectorWithMagnitude wraps a new pointer that the result owns. The class declares no fields
 * of its own; all state lives in the native object.
 */
namespace OCC.Geom {

using global::System;
using global::System.Runtime.InteropServices;

public class Geom_VectorWithMagnitude : Geom_Vector {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn tells the base class whether this wrapper is
  /// responsible for releasing it. The other constructors and every method that returns a new
  /// vector come through here with true.
  /// </summary>
  public Geom_VectorWithMagnitude(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {  
  }

  /// <summary>
  /// Overridden with an empty body, so whatever calls this hook does nothing for this type.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Forwards to the inherited inheritance check and adds no logic of its own.
  /// </summary>
  private void ensureTransientInheritance() {
  checkTransientInheritance();}

  /// <summary>
  /// Builds the native vector from a gp_Vec value. A native failure is rethrown from this
  /// constructor after the pointer has already been wrapped.
  /// </summary>
  public Geom_VectorWithMagnitude(OCC.gp.gp_Vec V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_VectorWithMagnitude__SWIG_0(OCC.gp.gp_Vec.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the vector from three coordinates passed by value.
  /// </summary>
  public Geom_VectorWithMagnitude(double X, double Y, double Z) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_VectorWithMagnitude__SWIG_1(X, Y, Z), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the vector from two points, and the order P1, P2 is passed unchanged to the native
  /// call.
  /// </summary>
  public Geom_VectorWithMagnitude(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_VectorWithMagnitude__SWIG_2(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setters pass their values straight through with no managed validation. Any range or
  /// degenerate-value check comes from the native side as a pending exception.
  /// </summary>
  public void SetCoord(double X, double Y, double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetCoord(swigCPtr, X, Y, Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVec(OCC.gp.gp_Vec V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetVec(swigCPtr, OCC.gp.gp_Vec.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double X) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetX(swigCPtr, X);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double Y) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetY(swigCPtr, Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZ(double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetZ(swigCPtr, Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Other is typed as Geom_Vector but is marshalled through Standard_Transient.getCPtr, so any
  /// Geom_Vector subclass is accepted here, not only magnitude vectors.
  /// </summary>
  public void Add(Geom_Vector Other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer the native call returns with ownership true, so the returned object is
  /// independent of this wrapper's lifetime management.
  /// </summary>
  public Geom_VectorWithMagnitude Added(Geom_Vector Other) {
    Geom_VectorWithMagnitude cPtrRet = new Geom_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Added(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  /// <summary>
  /// A Scalar of zero is not screened here, and whatever the native code does with it reaches the
  /// caller only through the pending-exception check.
  /// </summary>
  public void Divide(double Scalar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Divide(swigCPtr, Scalar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_VectorWithMagnitude Divided(double Scalar) {
    Geom_VectorWithMagnitude cPtrRet = new Geom_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Divided(swigCPtr, Scalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  /// <summary>
  /// Each call produces a new owning wrapper, so chaining calls such as Multiplied(2).Divided(4)
  /// creates two managed objects.
  /// </summary>
  public Geom_VectorWithMagnitude Multiplied(double Scalar) {
    Geom_VectorWithMagnitude cPtrRet = new Geom_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Multiplied(swigCPtr, Scalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  public void Multiply(double Scalar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Multiply(swigCPtr, Scalar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero-length vector is not screened in managed code, and any native error for it comes back
  /// through the pending-exception check.
  /// </summary>
  public void Normalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Normalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_VectorWithMagnitude Normalized() {
    Geom_VectorWithMagnitude cPtrRet = new Geom_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Normalized(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  public void Subtract(Geom_Vector Other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Subtract(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_VectorWithMagnitude Subtracted(Geom_Vector Other) {
    Geom_VectorWithMagnitude cPtrRet = new Geom_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Subtracted(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  /// <summary>
  /// Static: asks the native side for the type name string without needing an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer returned for T is wrapped as is, with ownership true. No managed test is made on
  /// it, so whether the cast succeeded shows only in the returned wrapper's pointer, not as an
  /// exception from here.
  /// </summary>
  public static Geom_VectorWithMagnitude DownCast(OCC.Standard.Standard_Transient T) {
    Geom_VectorWithMagnitude cPtrRet = new Geom_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper that describes this class's native type.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type cPtrRet = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

}

}
