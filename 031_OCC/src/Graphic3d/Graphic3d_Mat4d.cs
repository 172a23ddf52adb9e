/*
 * Wraps a native 4x4 double matrix behind a managed handle and forwards every operation to a
 * native entry point in OCCwrapCSharpPINVOKE. Each wrapper holds the native pointer in swigCPtr
 * and, through swigCMemOwn, decides whether Dispose or the finalizer deletes the native object.
 * Methods that produce a matrix, vector or 3x3 matrix wrap the fresh native result in a new owning
 * wrapper, while the in-place methods change the native object this wrapper points at. After every
 * native call the code checks SWIGPendingException.Pending and rethrows the error stored on the
 * native side as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Graphic3d {

public class Graphic3d_Mat4d : IDisposable {
  /// <summary>
  /// HandleRef pairs this wrapper with the native pointer so the wrapper stays reachable until each
  /// native call that receives it returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native matrix in Dispose; when false, the native memory
  /// belongs to something else and is only reset here.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the owning object so it cannot be collected while this non-owning wrapper
  /// still points into its native memory.
  /// </summary>
  protected object swigParent;

  public Graphic3d_Mat4d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Stores Parent only for non-owning wrappers; an owning wrapper manages its own native memory
  /// and needs no parent kept alive.
  /// </summary>
  public Graphic3d_Mat4d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Mat4d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as Dispose, so an undisposed owning wrapper still releases
  /// its native matrix when collected.
  /// </summary>
  ~Graphic3d_Mat4d() {
    Dispose();
  }

  /// <summary>
  /// Calling Dispose twice is harmless: after the first call the handle is zero and the body is
  /// skipped.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so if the delete throws, a
          // later Dispose or finalizer call does not delete the same matrix again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Mat4d(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory; any method called
        // afterwards passes a null pointer to the native side.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once cleanup has run, the finalizer has nothing left to do, so it is removed from the
      // finalization queue.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so the row count can be read without creating a matrix; Cols below works the same way.
  /// </summary>
  public static uint Rows() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Rows();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint Cols() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Cols();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Mat4d Identity() {
    // The wrapper is built with ownership true before the exception check, so if an exception is
    // thrown the new native matrix is freed later by the finalizer, not right away; every method
    // below that returns a new wrapper behaves the same way.
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Identity(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Mat4d Zero() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Zero(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The constructor chain creates and wraps the native matrix first, and only then does the body
  /// check for a pending native error.
  /// </summary>
  public Graphic3d_Mat4d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Mat4d(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetValue(uint theRow, uint theCol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_GetValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a plain double copied out of the native call, so changing it does not alter the
  /// matrix; use SetValue to write an element.
  /// </summary>
  public double ChangeValue(uint theRow, uint theCol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_ChangeValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(uint theRow, uint theCol, double theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_SetValue(swigCPtr, theRow, theCol, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec4d GetRow(uint theRow) {
    Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_GetRow(swigCPtr, theRow), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3d and Vec4d overloads go to separate native entry points; SetColumn and SetDiagonal
  /// below are split the same way.
  /// </summary>
  public void SetRow(uint theRow, Graphic3d_Vec3d theVec) {
    // getCPtr turns a null vector into a zero handle, so the native function receives a null
    // pointer rather than failing in managed code.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_SetRow__SWIG_0(swigCPtr, theRow, Graphic3d_Vec3d.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRow(uint theRow, Graphic3d_Vec4d theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_SetRow__SWIG_1(swigCPtr, theRow, Graphic3d_Vec4d.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec4d GetColumn(uint theCol) {
    Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_GetColumn(swigCPtr, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColumn(uint theCol, Graphic3d_Vec3d theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_SetColumn__SWIG_0(swigCPtr, theCol, Graphic3d_Vec3d.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColumn(uint theCol, Graphic3d_Vec4d theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_SetColumn__SWIG_1(swigCPtr, theCol, Graphic3d_Vec4d.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec4d GetDiagonal() {
    Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_GetDiagonal(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDiagonal(Graphic3d_Vec3d theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_SetDiagonal__SWIG_0(swigCPtr, Graphic3d_Vec3d.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiagonal(Graphic3d_Vec4d theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_SetDiagonal__SWIG_1(swigCPtr, Graphic3d_Vec4d.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 3x3 result is a separate native object owned by the returned wrapper, not a view into this
  /// matrix.
  /// </summary>
  public OCC.NCollection.NCollection_Mat3_double GetMat3() {
    OCC.NCollection.NCollection_Mat3_double ret = new OCC.NCollection.NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_GetMat3(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InitZero() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_InitZero(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsZero() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_IsZero(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InitIdentity() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_InitIdentity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIdentity() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_IsIdentity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(Graphic3d_Mat4d theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_IsEqual(swigCPtr, Graphic3d_Mat4d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static form: both operands are passed as handles and neither is modified; the product is a new
  /// owning wrapper.
  /// </summary>
  public static Graphic3d_Mat4d Multiply(Graphic3d_Mat4d theMatA, Graphic3d_Mat4d theMatB) {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Multiply__SWIG_0(Graphic3d_Mat4d.getCPtr(theMatA), Graphic3d_Mat4d.getCPtr(theMatB)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance form of the product: this matrix is left unchanged and the result is a new owning
  /// wrapper.
  /// </summary>
  public Graphic3d_Mat4d Multiplied(Graphic3d_Mat4d theMat) {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Multiplied__SWIG_0(swigCPtr, Graphic3d_Mat4d.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this matrix in place, unlike Multiplied(double), which leaves it unchanged and returns
  /// a new wrapper.
  /// </summary>
  public void Multiply(double theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Multiply__SWIG_2(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Mat4d Multiplied(double theFactor) {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Multiplied__SWIG_1(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Divide changes the native matrix in place; Divided below returns a new owning wrapper instead.
  /// </summary>
  public void Divide(double theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Divide(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Mat4d Divided(double theScalar) {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Divided(swigCPtr, theScalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Add and Subtract write into this wrapper's native matrix; Added and Subtracted below return
  /// new wrappers and leave both operands unchanged.
  /// </summary>
  public void Add(Graphic3d_Mat4d theMat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Add(swigCPtr, Graphic3d_Mat4d.getCPtr(theMat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Subtract(Graphic3d_Mat4d theMat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Subtract(swigCPtr, Graphic3d_Mat4d.getCPtr(theMat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Mat4d Added(Graphic3d_Mat4d theMat) {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Added(swigCPtr, Graphic3d_Mat4d.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Mat4d Subtracted(Graphic3d_Mat4d theMat) {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Subtracted(swigCPtr, Graphic3d_Mat4d.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Mat4d Negated() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Negated(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the translation to this native matrix in place and returns nothing.
  /// </summary>
  public void Translate(Graphic3d_Vec3d theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Translate(swigCPtr, Graphic3d_Vec3d.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Transposed returns a new owning wrapper, while Transpose below rewrites this matrix in place.
  /// </summary>
  public Graphic3d_Mat4d Transposed() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Transposed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transpose() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Transpose(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref on theOutMx never replaces the caller's variable: only its existing handle is passed,
  /// so the native side writes into the matrix the caller already created. theDet, by contrast, is
  /// passed by reference to the native call, so the caller's double can be written back.
  /// </summary>
  public bool Inverted(ref Graphic3d_Mat4d theOutMx, ref double theDet) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Inverted__SWIG_0(swigCPtr, Graphic3d_Mat4d.getCPtr(theOutMx), ref theDet);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the overload above, theOutMx must already wrap a native matrix; its variable is not
  /// reassigned, and no determinant is passed back.
  /// </summary>
  public bool Inverted(ref Graphic3d_Mat4d theOutMx) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Inverted__SWIG_1(swigCPtr, Graphic3d_Mat4d.getCPtr(theOutMx));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the inverse as a new owning wrapper; unlike the ref overloads, it has no bool result
  /// to inspect.
  /// </summary>
  public Graphic3d_Mat4d Inverted() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Inverted__SWIG_2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native call's double unchanged.
  /// </summary>
  public double DeterminantMat3() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_DeterminantMat3(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The adjoint comes back as a separate native matrix owned by the new wrapper; this matrix is
  /// not modified.
  /// </summary>
  public Graphic3d_Mat4d Adjoint() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_Adjoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is an opaque native pointer wrapper, and arg1 is passed through unchanged; all
  /// formatting is done on the native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int arg1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Mat4d_DumpJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), arg1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
