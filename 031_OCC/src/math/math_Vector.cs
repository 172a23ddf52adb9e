/*
 * Wraps a native numeric vector with integer index bounds. Constructors accept bounds, 2D and 3D
 * coordinate objects, or another vector, and arithmetic methods either act on this vector or
 * produce a new one. Each method forwards its own pointer and its arguments' pointers to one
 * native entry point, then checks the pending-exception slot and throws whatever it finds. Every
 * method that returns a math_Vector wraps the native result as owning, so the caller must dispose
 * it; Initialized is the only exception. Void methods such as Add or Normalize return nothing and
 * act on this vector through its pointer.
 */
namespace OCC.math {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class math_Vector : IDisposable {
  /// <summary>
  /// Native pointer, zeroed on Dispose. Every method below passes it as the first native argument.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector. It is true for constructors and most
  /// returned vectors, and false for the result of Initialized.
  /// </summary>
  protected bool swigCMemOwn;

  public math_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent reference is kept only for non-owning wrappers, so whatever owns the native memory
  /// cannot be collected while this wrapper is alive.
  /// </summary>
  public math_Vector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  protected object swigParent;

  /// <summary>
  /// A null argument yields a zero handle, which is how the methods below pass a null math_Vector
  /// to native code.
  /// </summary>
  public static HandleRef getCPtr(math_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was skipped, because Dispose suppresses finalization.
  /// </summary>
  ~math_Vector() {
    Dispose();
  }

  /// <summary>
  /// The instance lock serializes an explicit Dispose with the finalizer. Ownership is cleared
  /// before the native delete, so a second call only re-zeroes the pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Bounds are not checked on this side. Anything the native constructor rejects surfaces as the
  /// exception thrown by the check below.
  /// </summary>
  public math_Vector(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_0(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector(int theLower, int theUpper, double theInitialValue) : this(OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_1(theLower, theUpper, theInitialValue), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from a 2D coordinate object; a null Other is sent as a zero handle.
  /// </summary>
  public math_Vector(OCC.gp.gp_XY Other) : this(OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_2(OCC.gp.gp_XY.getCPtr(Other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector(OCC.gp.gp_XYZ Other) : this(OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_3(OCC.gp.gp_XYZ.getCPtr(Other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init passes the value to the native call for this vector and returns nothing.
  /// </summary>
  public void Init(double theInitialValue) {
    OCCwrapCSharpPINVOKE.math_Vector_Init(swigCPtr, theInitialValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the pointer returned by its own native constructor call, regardless of
  /// theOther's ownership flag.
  /// </summary>
  public math_Vector(math_Vector theOther) : this(OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_4(math_Vector.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Length, Lower and Upper each read one integer from the native object on every call, with
  /// nothing cached, so they reflect the vector's current state.
  /// </summary>
  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.math_Vector_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.math_Vector_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.math_Vector_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Norm() {
    double ret = OCCwrapCSharpPINVOKE.math_Vector_Norm(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Norm2() {
    double ret = OCCwrapCSharpPINVOKE.math_Vector_Norm2(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Max and Min return int, not double, exactly as their native calls do.
  /// </summary>
  public int Max() {
    int ret = OCCwrapCSharpPINVOKE.math_Vector_Max(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Min() {
    int ret = OCCwrapCSharpPINVOKE.math_Vector_Min(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    OCCwrapCSharpPINVOKE.math_Vector_Normalize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Normalize, this returns a new owning wrapper, and the caller is responsible for
  /// disposing it.
  /// </summary>
  public math_Vector Normalized() {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Normalized(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Invert() {
    OCCwrapCSharpPINVOKE.math_Vector_Invert(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector Inverse() {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Inverse(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two indices and the source vector go straight to native code; a null theV is sent as a
  /// zero pointer.
  /// </summary>
  public void Set(int theI1, int theI2, math_Vector theV) {
    OCCwrapCSharpPINVOKE.math_Vector_Set(swigCPtr, theI1, theI2, math_Vector.getCPtr(theV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector Slice(int theI1, int theI2) {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Slice(swigCPtr, theI1, theI2), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiply overloads map to distinct native entry points chosen at compile time by parameter
  /// types. This one takes a scalar; the later ones take a vector and a matrix in either order, or
  /// a scalar and a vector.
  /// </summary>
  public void Multiply(double theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Multiply__SWIG_0(swigCPtr, theRight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector Multiplied(double theRight) {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Multiplied__SWIG_0(swigCPtr, theRight), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public math_Vector TMultiplied(double theRight) {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_TMultiplied(swigCPtr, theRight), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Divide(double theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Divide(swigCPtr, theRight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector Divided(double theRight) {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Divided(swigCPtr, theRight), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(math_Vector theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Add__SWIG_0(swigCPtr, math_Vector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector Added(math_Vector theRight) {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Added(swigCPtr, math_Vector.getCPtr(theRight)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This vector's pointer goes first as the target, followed by the two operands. Passing this
  /// vector as an operand therefore sends the same pointer twice.
  /// </summary>
  public void Multiply(math_Vector theLeft, math_Matrix theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Multiply__SWIG_1(swigCPtr, math_Vector.getCPtr(theLeft), math_Matrix.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Multiply(math_Matrix theLeft, math_Vector theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Multiply__SWIG_2(swigCPtr, math_Matrix.getCPtr(theLeft), math_Vector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as the Multiply overloads: target first, then operands. Only the native entry point
  /// and the parameter names differ.
  /// </summary>
  public void TMultiply(math_Matrix theTLeft, math_Vector theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_TMultiply__SWIG_0(swigCPtr, math_Matrix.getCPtr(theTLeft), math_Vector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void TMultiply(math_Vector theLeft, math_Matrix theTRight) {
    OCCwrapCSharpPINVOKE.math_Vector_TMultiply__SWIG_1(swigCPtr, math_Vector.getCPtr(theLeft), math_Matrix.getCPtr(theTRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both operands are passed as pointers after the target. A null operand becomes a zero handle
  /// through getCPtr.
  /// </summary>
  public void Add(math_Vector theLeft, math_Vector theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Add__SWIG_1(swigCPtr, math_Vector.getCPtr(theLeft), math_Vector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Subtract(math_Vector theLeft, math_Vector theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Subtract__SWIG_0(swigCPtr, math_Vector.getCPtr(theLeft), math_Vector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the element as a double by value, so changing the returned number does not affect the
  /// vector.
  /// </summary>
  public double Value(int theNum) {
    double ret = OCCwrapCSharpPINVOKE.math_Vector_Value__SWIG_0(swigCPtr, theNum);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public math_Vector Initialized(math_Vector theOther) {
    // The result is built with ownership false and this vector as its parent. Disposing it never
    // deletes native memory, and this vector stays reachable for as long as the result is held.
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Initialized(swigCPtr, math_Vector.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload resolution chooses this version when the argument is a vector, and it yields a
  /// double. The scalar and matrix overloads yield new owning vectors instead.
  /// </summary>
  public double Multiplied(math_Vector theRight) {
    double ret = OCCwrapCSharpPINVOKE.math_Vector_Multiplied__SWIG_1(swigCPtr, math_Vector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public math_Vector Multiplied(math_Matrix theRight) {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Multiplied__SWIG_2(swigCPtr, math_Matrix.getCPtr(theRight)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public math_Vector Opposite() {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Opposite(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtract(math_Vector theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Subtract__SWIG_1(swigCPtr, math_Vector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector Subtracted(math_Vector theRight) {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Vector_Subtracted(swigCPtr, math_Vector.getCPtr(theRight)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar comes first here, the reverse of Multiply(double), and this vector is still the
  /// target.
  /// </summary>
  public void Multiply(double theLeft, math_Vector theRight) {
    OCCwrapCSharpPINVOKE.math_Vector_Multiply__SWIG_3(swigCPtr, theLeft, math_Vector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the stream wrapper's handle is passed, so theO must wrap a native stream pointer; a null
  /// theO becomes a zero handle.
  /// </summary>
  public void Dump(OCC.SWIG.SWIGTYPE_p_Standard_OStream theO) {
    OCCwrapCSharpPINVOKE.math_Vector_Dump(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theO));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
