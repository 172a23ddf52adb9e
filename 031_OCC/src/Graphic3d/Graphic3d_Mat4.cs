/*
 * Wraps a native 4x4 float matrix object for managed code, with every operation handed through
 * P/Invoke entry points on OCCwrapCSharpPINVOKE. Each wrapper holds a native pointer plus an
 * ownership flag: the instance constructors and factories that build a new matrix or vector take
 * ownership, so Dispose or the finalizer deletes that native memory exactly once. After every
 * native call the wrapper checks SWIGPendingException and rethrows any exception the native side
 * recorded, before the result is used. Matrices and vectors cross the boundary only as handles
 * obtained through getCPtr, never as copied managed data.
 */
namespace OCC.Graphic3d {
using System;
using System.Runtime.InteropServices;

public class Graphic3d_Mat4 : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a call
  /// that receives it returns. Dispose resets it to a zero handle, and later calls then pass that
  /// zero handle on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native matrix; when false, the native memory belongs elsewhere
  /// and is left alone.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Only set for non-owning wrappers: holding Parent here keeps it reachable for as long as this
  /// wrapper is, so the object that owns the native memory cannot be collected first.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without copying it; pass cMemoryOwn true only when no other
  /// wrapper will also delete it.
  /// </summary>
  public Graphic3d_Mat4(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is ignored when cMemoryOwn is true, because an owning wrapper needs nothing else kept
  /// alive.
  /// </summary>
  public Graphic3d_Mat4(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so every method taking a matrix
  /// argument forwards null as a zero pointer to the native side.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Mat4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~Graphic3d_Mat4() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: the second call finds a zero handle and skips deletion. The lock serializes a
  /// direct Dispose against the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete call, so even a re-entrant Dispose cannot free
          // the same native memory twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Mat4(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static: no matrix instance is involved, so it can be queried before any wrapper exists.
  /// </summary>
  public static uint Rows() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Rows();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint Cols() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Cols();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Mat4 Identity() {
    // The wrapper is built before the pending-exception check, so if that check throws, the new
    // wrapper becomes unreachable and its finalizer deletes the native result.
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Identity(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Mat4 Zero() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Zero(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor allocates the native matrix and takes ownership before this body runs
  /// its exception check.
  /// </summary>
  public Graphic3d_Mat4() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Mat4(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetValue(uint theRow, uint theCol) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_GetValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a float by value, so assigning to the result leaves the native matrix unchanged;
  /// writes only go through SetValue.
  /// </summary>
  public float ChangeValue(uint theRow, uint theCol) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_ChangeValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row and column indices are passed as unsigned values with no range check on this side.
  /// </summary>
  public void SetValue(uint theRow, uint theCol, float theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_SetValue(swigCPtr, theRow, theCol, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its own native memory and should be disposed by the caller like any
  /// owning wrapper.
  /// </summary>
  public Graphic3d_Vec4 GetRow(uint theRow) {
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_GetRow(swigCPtr, theRow), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 and Vec4 overloads call separate native entry points, chosen at compile time from the
  /// static type of theVec.
  /// </summary>
  public void SetRow(uint theRow, Graphic3d_Vec3 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_SetRow__SWIG_0(swigCPtr, theRow, Graphic3d_Vec3.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRow(uint theRow, Graphic3d_Vec4 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_SetRow__SWIG_1(swigCPtr, theRow, Graphic3d_Vec4.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetRow, yields a separate owning Vec4 wrapper instead of a view into this matrix.
  /// </summary>
  public Graphic3d_Vec4 GetColumn(uint theCol) {
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_GetColumn(swigCPtr, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColumn(uint theCol, Graphic3d_Vec3 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_SetColumn__SWIG_0(swigCPtr, theCol, Graphic3d_Vec3.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColumn(uint theCol, Graphic3d_Vec4 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_SetColumn__SWIG_1(swigCPtr, theCol, Graphic3d_Vec4.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec4 GetDiagonal() {
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_GetDiagonal(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with SetRow, the overload taken depends only on the declared vector type passed in.
  /// </summary>
  public void SetDiagonal(Graphic3d_Vec3 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_SetDiagonal__SWIG_0(swigCPtr, Graphic3d_Vec3.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiagonal(Graphic3d_Vec4 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_SetDiagonal__SWIG_1(swigCPtr, Graphic3d_Vec4.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is an NCollection_Mat3_float wrapper that owns its native memory, distinct from
  /// this matrix.
  /// </summary>
  public OCC.NCollection.NCollection_Mat3_float GetMat3() {
    OCC.NCollection.NCollection_Mat3_float ret = new OCC.NCollection.NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_GetMat3(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InitZero() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_InitZero(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The test runs natively; this side only forwards the handle and the returned flag.
  /// </summary>
  public bool IsZero() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_IsZero(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InitIdentity() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_InitIdentity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIdentity() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_IsIdentity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theOther arrives natively as a zero handle through getCPtr.
  /// </summary>
  public bool IsEqual(Graphic3d_Mat4 theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_IsEqual(swigCPtr, Graphic3d_Mat4.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static form: neither operand's wrapper is altered by this code, and the result is a new owning
  /// wrapper.
  /// </summary>
  public static Graphic3d_Mat4 Multiply(Graphic3d_Mat4 theMatA, Graphic3d_Mat4 theMatB) {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Multiply__SWIG_0(Graphic3d_Mat4.getCPtr(theMatA), Graphic3d_Mat4.getCPtr(theMatB)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance counterpart that passes this matrix's own handle as the first operand.
  /// </summary>
  public Graphic3d_Mat4 Multiplied(Graphic3d_Mat4 theMat) {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Multiplied__SWIG_0(swigCPtr, Graphic3d_Mat4.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void overload acting through this matrix's handle; any result is visible only through the
  /// native object behind this wrapper.
  /// </summary>
  public void Multiply(float theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Multiply__SWIG_2(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Multiply(float), returns a new owning matrix rather than working through this one.
  /// </summary>
  public Graphic3d_Mat4 Multiplied(float theFactor) {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Multiplied__SWIG_1(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The divisor is forwarded unchanged; zero is not screened here.
  /// </summary>
  public void Divide(float theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Divide(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Mat4 Divided(float theScalar) {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Divided(swigCPtr, theScalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works through this matrix's handle; nothing new is allocated on the managed side.
  /// </summary>
  public void Add(Graphic3d_Mat4 theMat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Add(swigCPtr, Graphic3d_Mat4.getCPtr(theMat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Subtract(Graphic3d_Mat4 theMat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Subtract(swigCPtr, Graphic3d_Mat4.getCPtr(theMat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owning wrapper, leaving no native object shared between the result and either
  /// input.
  /// </summary>
  public Graphic3d_Mat4 Added(Graphic3d_Mat4 theMat) {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Added(swigCPtr, Graphic3d_Mat4.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Mat4 Subtracted(Graphic3d_Mat4 theMat) {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Subtracted(swigCPtr, Graphic3d_Mat4.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Mat4 Negated() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Negated(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 is passed by handle; this wrapper keeps no reference to it after the call.
  /// </summary>
  public void Translate(Graphic3d_Vec3 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Translate(swigCPtr, Graphic3d_Vec3.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Mat4 Transposed() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Transposed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place counterpart of Transposed, passing only this matrix's handle.
  /// </summary>
  public void Transpose() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Transpose(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle of theOutMx is passed, and the C# reference itself is never reassigned, so the
  /// caller must supply an existing matrix to receive the output. theDet is marshalled by
  /// reference, so the native call can write back to the caller's variable. The returned flag comes
  /// straight from the native call.
  /// </summary>
  public bool Inverted(ref Graphic3d_Mat4 theOutMx, ref float theDet) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Inverted__SWIG_0(swigCPtr, Graphic3d_Mat4.getCPtr(theOutMx), ref theDet);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as the overload above, without the determinant output.
  /// </summary>
  public bool Inverted(ref Graphic3d_Mat4 theOutMx) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Inverted__SWIG_1(swigCPtr, Graphic3d_Mat4.getCPtr(theOutMx));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning matrix with no success flag, unlike the two ref overloads.
  /// </summary>
  public Graphic3d_Mat4 Inverted() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Inverted__SWIG_2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single float computed natively from this matrix's handle.
  /// </summary>
  public float DeterminantMat3() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_DeterminantMat3(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Mat4 Adjoint() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_Adjoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is passed by handle and arg1 is forwarded unchanged to the native dump call.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int arg1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4_DumpJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), arg1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
