/*
 * Holds a native matrix through a handle and exposes its operations as thin forwarding calls, each
 * followed by a check that rethrows any exception the native side recorded. Methods returning void
 * act on this matrix's native object. Methods returning a math_Matrix or vector wrapper get a
 * fresh native object that the new wrapper owns and deletes on its own Dispose. Initialized is the
 * one exception: its result owns nothing and holds this matrix as parent. After Dispose the handle
 * is zero, and later calls pass that zero handle to native code.
 */
namespace OCC.math {

using System;
using System.Runtime.InteropServices;

public class math_Matrix : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper cannot be collected, and the
  /// pointer freed by the finalizer, while a native call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native matrix. It is cleared before deletion, so a
  /// second Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, to keep the object the native memory came from reachable for
  /// as long as this wrapper is.
  /// </summary>
  protected object swigParent;
  public math_Matrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public math_Matrix(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null matrix to any method here gives the native
  /// routine a null pointer instead of failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(math_Matrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~math_Matrix() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit call and a finalizer-thread call from interleaving. The first call
  /// deletes the native matrix if owned and zeroes the handle, so later calls skip straight to
  /// SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_math_Matrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates the native matrix from the four index bounds and takes ownership of it. The
  /// pending-exception check runs after the wrapper is set up, so a native failure surfaces as an
  /// exception from this constructor.
  /// </summary>
  public math_Matrix(int LowerRow, int UpperRow, int LowerCol, int UpperCol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_math_Matrix__SWIG_0(LowerRow, UpperRow, LowerCol, UpperCol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix(int LowerRow, int UpperRow, int LowerCol, int UpperCol, double InitialValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_math_Matrix__SWIG_1(LowerRow, UpperRow, LowerCol, UpperCol, InitialValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Goes through a native copy routine and owns the result, separately from Other. A null Other
  /// reaches the native side as a zero pointer.
  /// </summary>
  public math_Matrix(math_Matrix Other) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_math_Matrix__SWIG_2(math_Matrix.getCPtr(Other)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(double InitialValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Init(swigCPtr, InitialValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These size and bound queries read the native matrix on every call and cache nothing, so they
  /// reflect any in-place operation made since.
  /// </summary>
  public int RowNumber() {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_RowNumber(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public int ColNumber() {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_ColNumber(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public int LowerRow() {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public int UpperRow() {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public int LowerCol() {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public int UpperCol() {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Computed natively on every call with no managed caching, so repeated calls repeat the work.
  /// </summary>
  public double Determinant() {
    double retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Determinant(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Transpose and Invert act on this matrix's native object. Transposed and Inverse further down
  /// return a new owned matrix instead.
  /// </summary>
  public void Transpose() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Transpose(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invert() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Invert(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scales this matrix. Multiplied below returns a new owned wrapper, which needs its own Dispose;
  /// for example, a = m.Multiplied(2.0) leaves two wrappers to dispose.
  /// </summary>
  public void Multiply(double Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Multiply__SWIG_0(swigCPtr, Right);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Multiplied(double Right) {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Multiplied__SWIG_0(swigCPtr, Right), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public math_Matrix TMultiplied(double Right) {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_TMultiplied(swigCPtr, Right), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Divide and Divided follow the Multiply and Multiplied pattern. A zero divisor is passed
  /// straight through, and any native error it causes comes back as a managed exception.
  /// </summary>
  public void Divide(double Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Divide(swigCPtr, Right);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Divided(double Right) {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Divided(swigCPtr, Right), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Add, Subtract and Multiply come in three shapes. The one-argument forms act on this matrix,
  /// the past-tense names return a new owned matrix, and the two-argument forms pass this matrix as
  /// the target along with Left and Right.
  /// </summary>
  public void Add(math_Matrix Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Add__SWIG_0(swigCPtr, math_Matrix.getCPtr(Right));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Added(math_Matrix Right) {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Added(swigCPtr, math_Matrix.getCPtr(Right)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(math_Matrix Left, math_Matrix Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Add__SWIG_1(swigCPtr, math_Matrix.getCPtr(Left), math_Matrix.getCPtr(Right));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Subtract(math_Matrix Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Subtract__SWIG_0(swigCPtr, math_Matrix.getCPtr(Right));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Subtracted(math_Matrix Right) {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Subtracted(swigCPtr, math_Matrix.getCPtr(Right)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four bounds and M are forwarded unchanged. Range checking happens only natively and is
  /// reported through the pending-exception check.
  /// </summary>
  public void Set(int I1, int I2, int J1, int J2, math_Matrix M) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Set(swigCPtr, I1, I2, J1, J2, math_Matrix.getCPtr(M));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// V is an opaque vector handle. Only its pointer is passed, so V stays with the caller and is
  /// still theirs to dispose.
  /// </summary>
  public void SetRow(int Row, OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_SetRow(swigCPtr, Row, OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCol(int Col, OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_SetCol(swigCPtr, Col, OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiag(double Value) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_SetDiag(swigCPtr, Value);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row and Col return owning vector wrappers, so each result must be disposed independently of
  /// this matrix.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t Row(int Row) {
    OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t ret = new OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Row(swigCPtr, Row), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t Col(int Col) {
    OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t ret = new OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Col(swigCPtr, Col), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both swaps act on this matrix and return nothing.
  /// </summary>
  public void SwapRow(int Row1, int Row2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_SwapRow(swigCPtr, Row1, Row2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SwapCol(int Col1, int Col2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_SwapCol(swigCPtr, Col1, Col2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Transposed() {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Transposed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public math_Matrix Inverse() {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Inverse(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This one-argument TMultiply returns a new owned matrix. The two-argument overload below
  /// returns void and targets this matrix.
  /// </summary>
  public math_Matrix TMultiply(math_Matrix Right) {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_TMultiply__SWIG_0(swigCPtr, math_Matrix.getCPtr(Right)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are four Multiply overloads, chosen by argument types: double, vector pair, matrix pair
  /// and single matrix. Each maps to a different native entry point.
  /// </summary>
  public void Multiply(OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t Left, OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Multiply__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t.getCPtr(Left), OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t.getCPtr(Right));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Multiply(math_Matrix Left, math_Matrix Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Multiply__SWIG_2(swigCPtr, math_Matrix.getCPtr(Left), math_Matrix.getCPtr(Right));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void TMultiply(math_Matrix TLeft, math_Matrix Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_TMultiply__SWIG_1(swigCPtr, math_Matrix.getCPtr(TLeft), math_Matrix.getCPtr(Right));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Subtract(math_Matrix Left, math_Matrix Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Subtract__SWIG_1(swigCPtr, math_Matrix.getCPtr(Left), math_Matrix.getCPtr(Right));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indices are passed as given. No managed check compares them with LowerRow..UpperRow or
  /// LowerCol..UpperCol.
  /// </summary>
  public double Value(int Row, int Col) {
    double retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Value(swigCPtr, Row, Col);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Unlike every other matrix-returning method here, the result does not own its native object and
  /// keeps this matrix as parent. For r = m.Initialized(o), r.Dispose() only zeroes r's handle and
  /// deletes nothing.
  /// </summary>
  public math_Matrix Initialized(math_Matrix Other) {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Initialized(swigCPtr, math_Matrix.getCPtr(Other)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(math_Matrix Right) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Multiply__SWIG_3(swigCPtr, math_Matrix.getCPtr(Right));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Multiplied(math_Matrix Right) {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Multiplied__SWIG_1(swigCPtr, math_Matrix.getCPtr(Right)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix-times-vector form returns a new owning vector wrapper.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t Multiplied(OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t Right) {
    OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t ret = new OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Multiplied__SWIG_2(swigCPtr, OCC.SWIG.SWIGTYPE_p_math_VectorBaseT_t.getCPtr(Right)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public math_Matrix Opposite() {
    math_Matrix ret = new math_Matrix(OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Opposite(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// o is an opaque stream handle, and only its pointer crosses to the native side.
  /// </summary>
  public void Dump(OCC.SWIG.SWIGTYPE_p_Standard_OStream o) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Dump(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
