/*
 * Wraps a native 3×3 float matrix so that managed code can build, read, change and combine it
 * through P/Invoke calls. Each wrapper method passes the stored native handle to an entry point in
 * OCCwrapCSharpPINVOKE, then checks SWIGPendingException and rethrows any error the native side
 * recorded before returning. Results that are new matrices or vectors come back as fresh native
 * objects wrapped with ownership set, so they must be disposed or finalized separately. Ownership
 * and the parent reference decide whether Dispose frees the native memory or only drops the
 * handle.
 */
namespace OCC {
namespace NCollection {

using System;
using System.Runtime.InteropServices;

public class NCollection_Mat3_float : global::System.IDisposable {
  /// <summary>
  /// Native address of the matrix, tied to this wrapper so the wrapper is not collected during a
  /// native call; it becomes IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native matrix. It is false for views into memory that
  /// another object owns.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning object only for non-owning wrappers, so the owner stays reachable and its
  /// native memory outlives this view.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false the caller keeps responsibility for
  /// freeing it.
  /// </summary>
  public NCollection_Mat3_float(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when this wrapper does not own the memory; an owning wrapper has no
  /// need to keep another object alive.
  /// </summary>
  public NCollection_Mat3_float(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets the methods below pass another matrix to native code; a null argument becomes a zero
  /// handle instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(NCollection_Mat3_float obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an undisposed owning wrapper still frees its native matrix when
  /// collected.
  /// </summary>
  ~NCollection_Mat3_float() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once. The first call clears the ownership flag before deleting, then
  /// zeroes the handle, so later calls skip both steps. A non-owning wrapper only drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Mat3_float(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeats, so the finalizer is not queued for an object that
      // has already been released.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new owned native matrix with ones on the diagonal and zeros elsewhere. Its
  /// Determinant is 1.
  /// </summary>
  public static NCollection_Mat3_float Identity() {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Identity(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owned native matrix with all nine entries zero; IsZero on it returns true.
  /// </summary>
  public static NCollection_Mat3_float Zero() {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Zero(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the owning constructor, so the native matrix exists before the pending-error check
  /// runs. If that check throws, the half-built wrapper is left to the finalizer.
  /// </summary>
  public NCollection_Mat3_float() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Mat3_float(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one entry by row and column; indices are unsigned, so negative values cannot be passed.
  /// </summary>
  public float GetValue(uint theRow, uint theCol) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_GetValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entry as a float by value, like GetValue; storing a new entry goes through
  /// SetValue.
  /// </summary>
  public float ChangeValue(uint theRow, uint theCol) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_ChangeValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(uint theRow, uint theCol, float theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_SetValue(swigCPtr, theRow, theCol, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is a new owned copy of the row, so changing it leaves the matrix unchanged
  /// until it is passed back through SetRow.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3 GetRow(uint theRow) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_GetRow(swigCPtr, theRow), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is passed by handle; a null vector becomes a zero handle through getCPtr.
  /// </summary>
  public void SetRow(uint theRow, OCC.Graphic3d.Graphic3d_Vec3 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_SetRow(swigCPtr, theRow, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetRow, but copies the three entries of one column into a new owned vector.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3 GetColumn(uint theCol) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_GetColumn(swigCPtr, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColumn(uint theCol, OCC.Graphic3d.Graphic3d_Vec3 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_SetColumn(swigCPtr, theCol, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies entries (0,0), (1,1) and (2,2) into a new owned vector. For Identity the result is (1,
  /// 1, 1).
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3 GetDiagonal() {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_GetDiagonal(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only the three diagonal entries; the six off-diagonal entries keep their values.
  /// </summary>
  public void SetDiagonal(OCC.Graphic3d.Graphic3d_Vec3 theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_SetDiagonal(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resets this matrix in place; unlike Zero it allocates no new native object.
  /// </summary>
  public void InitZero() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_InitZero(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsZero() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_IsZero(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resets this matrix in place to the identity, matching what the static Identity factory
  /// returns.
  /// </summary>
  public void InitIdentity() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_InitIdentity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIdentity() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_IsIdentity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison is done natively, on the two native matrices that the handles point to.
  /// </summary>
  public bool IsEqual(NCollection_Mat3_float theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_IsEqual(swigCPtr, NCollection_Mat3_float.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this matrix in place with the product; Multiplied below leaves both operands unchanged
  /// and returns a new owned matrix.
  /// </summary>
  public void Multiply(NCollection_Mat3_float theMat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Multiply__SWIG_0(swigCPtr, NCollection_Mat3_float.getCPtr(theMat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Mat3_float Multiplied(NCollection_Mat3_float theMat) {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Multiplied__SWIG_0(swigCPtr, NCollection_Mat3_float.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scales all nine entries in place. Scaling Identity by 2 gives diagonal (2, 2, 2) and a
  /// determinant of 8, since the factor is applied once in each of the three rows.
  /// </summary>
  public void Multiply(float theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Multiply__SWIG_1(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Mat3_float Multiplied(float theFactor) {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Multiplied__SWIG_1(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Divides all entries in place; Divided returns a new owned matrix instead.
  /// </summary>
  public void Divide(float theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Divide(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Mat3_float Divided(float theScalar) {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Divided(swigCPtr, theScalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Add and Subtract work element by element and change this matrix in place.
  /// </summary>
  public void Add(NCollection_Mat3_float theMat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Add(swigCPtr, NCollection_Mat3_float.getCPtr(theMat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Subtract(NCollection_Mat3_float theMat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Subtract(swigCPtr, NCollection_Mat3_float.getCPtr(theMat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Added and Subtracted leave this matrix unchanged and return the element-wise result as a new
  /// owned matrix.
  /// </summary>
  public NCollection_Mat3_float Added(NCollection_Mat3_float theMat) {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Added(swigCPtr, NCollection_Mat3_float.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Mat3_float Subtracted(NCollection_Mat3_float theMat) {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Subtracted(swigCPtr, NCollection_Mat3_float.getCPtr(theMat)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned matrix with every entry's sign flipped.
  /// </summary>
  public NCollection_Mat3_float Negated() {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Negated(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned matrix with rows and columns swapped; Transpose below swaps them in this
  /// matrix instead.
  /// </summary>
  public NCollection_Mat3_float Transposed() {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Transposed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transpose() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Transpose(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Computed natively in float precision. Identity gives 1, and Identity scaled by 2 gives 8.
  /// </summary>
  public float Determinant() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Determinant(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the adjoint as a new owned matrix, computed on the native side.
  /// </summary>
  public NCollection_Mat3_float Adjoint() {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Adjoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The inverse is written into the native matrix that theInv already wraps, and the C# reference
  /// itself is never reassigned. theInv must therefore point to a live matrix before the call.
  /// theDet is passed by ref, so the native code can write the determinant back into it; the bool
  /// return carries the native success flag.
  /// </summary>
  public bool Inverted(ref NCollection_Mat3_float theInv, ref float theDet) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Inverted__SWIG_0(swigCPtr, NCollection_Mat3_float.getCPtr(theInv), ref theDet);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but without returning the determinant.
  /// </summary>
  public bool Inverted(ref NCollection_Mat3_float theInv) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Inverted__SWIG_1(swigCPtr, NCollection_Mat3_float.getCPtr(theInv));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the inverse as a new owned matrix. No success flag is returned, so callers that need
  /// one use the ref overloads.
  /// </summary>
  public NCollection_Mat3_float Inverted() {
    NCollection_Mat3_float ret = new NCollection_Mat3_float(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_Inverted__SWIG_2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is passed as its native pointer through getCPtr; arg1 is forwarded unchanged to the
  /// native DumpJson.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int arg1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_float_DumpJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), arg1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
