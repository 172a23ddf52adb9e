/*
 * Wraps a native 3-by-3 matrix of doubles that sits behind an unmanaged pointer, and passes each
 * matrix operation to OCC.SWIG.OCCwrapCSharpPINVOKE with that pointer. An ownership flag decides
 * whether Dispose frees the native memory or only forgets the pointer. After every native call the
 * wrapper checks SWIGPendingException and rethrows any exception the native side queued, so errors
 * surface right at the call. Void methods such as Multiply, Divide, Add, Subtract, Transpose and
 * the Init methods act on this matrix. Methods that return a matrix or vector wrap the pointer
 * they get back in a new wrapper that owns it, so the caller must dispose that result.
 */
namespace OCC.NCollection
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///            NCollection_Mat3 is a matrix having 3 rows and 3 columns.<p>
    ///  </summary>
    /// <remarks>OCC Class: <a href=""https://dev.opencascade.org/doc/refman/html/class_n_collection___mat3.html"">NCollection_Mat3</a></remarks>
    public class NCollection_Mat3_double : IDisposable
    {
      /// <summary>
      /// Native pointer, paired with this wrapper so the wrapper stays reachable during a native
      /// call. Dispose resets it to IntPtr.Zero, which marks the wrapper as released.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// True when this wrapper must delete the native matrix. Dispose clears it before deleting,
      /// so the delete runs at most once.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Holds the object that owns borrowed memory, so that object cannot be collected while this
      /// wrapper still uses its pointer.
      /// </summary>
      protected object swigParent;

      /// <summary>
      /// Adopts an existing native pointer. With cMemoryOwn false, the caller stays responsible for
      /// freeing it.
      /// </summary>
      public NCollection_Mat3_double(IntPtr cPtr, bool cMemoryOwn)
      {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Same as the two-argument constructor, but Parent is kept only when this wrapper does not
      /// own the memory. An owning wrapper needs no keep-alive reference.
      /// </summary>
      public NCollection_Mat3_double(IntPtr cPtr, bool cMemoryOwn, object Parent)
      {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
        if (!cMemoryOwn) swigParent = Parent;
      }

      /// <summary>
      /// Lets other wrappers pass a matrix to native calls. A null argument becomes a zero handle
      /// instead of throwing a NullReferenceException.
      /// </summary>
      public static HandleRef getCPtr(NCollection_Mat3_double obj)
      {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// The finalizer reuses Dispose, so a matrix that was never disposed still frees its native
      /// memory if it owns it.
      /// </summary>
      ~NCollection_Mat3_double()
      {
        Dispose();
      }

      /// <summary>
      /// Can run more than once, from user code and from the finalizer. The lock and the zeroed
      /// handle make every call after the first do nothing.
      /// </summary>
      public virtual void Dispose()
      {
        lock(this)
        {
          if (swigCPtr.Handle != IntPtr.Zero)
          {
            if (swigCMemOwn)
            {
              // Cleared before the native delete, so a repeated call cannot free the same pointer
              // twice.
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Mat3_double(swigCPtr); 
            }
            // Reset whether or not this wrapper owned the memory, so a borrowed pointer is also
            // dropped.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // The finalizer is no longer needed once the handle is cleared. This also runs when the
          // handle was already zero.
          GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// Static factory. The returned wrapper owns the new native identity matrix.
      /// </summary>
      public static NCollection_Mat3_double Identity()
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Identity(), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static factory like Identity. The caller owns and disposes the returned zero matrix.
      /// </summary>
      public static NCollection_Mat3_double Zero()
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Zero(), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Creates and owns a new native matrix, then checks for a pending native exception that
      /// arose during construction.
      /// </summary>
      public NCollection_Mat3_double() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Mat3_double(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Indices are unsigned, so a negative index cannot be passed. Any range check on the 0..2
      /// indices happens on the native side.
      /// </summary>
      public double GetValue(uint theRow, uint theCol)
      {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_GetValue(swigCPtr, theRow, theCol);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public double ChangeValue(uint theRow, uint theCol)
      {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_ChangeValue(swigCPtr, theRow, theCol);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Writes one element of this matrix in place through the native pointer.
      /// </summary>
      public void SetValue(uint theRow, uint theCol, double theValue)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_SetValue(swigCPtr, theRow, theCol, theValue);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The returned vector owns its native memory, separate from this matrix. Dispose it when
      /// done.
      /// </summary>
      public OCC.Graphic3d.Graphic3d_Vec3d GetRow(uint theRow)
      {
        OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_GetRow(swigCPtr, theRow), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// theVec goes in as its raw handle. A null theVec turns into a zero handle through
      /// Graphic3d_Vec3d.getCPtr.
      /// </summary>
      public void SetRow(uint theRow, OCC.Graphic3d.Graphic3d_Vec3d theVec)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_SetRow(swigCPtr, theRow, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theVec));      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Like GetRow, but for a column. The returned vector is owned by the caller.
      /// </summary>
      public OCC.Graphic3d.Graphic3d_Vec3d GetColumn(uint theCol)
      {
        OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_GetColumn(swigCPtr, theCol), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void SetColumn(uint theCol, OCC.Graphic3d.Graphic3d_Vec3d theVec)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_SetColumn(swigCPtr, theCol, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theVec));      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns the three diagonal elements as an owned vector.
      /// </summary>
      public OCC.Graphic3d.Graphic3d_Vec3d GetDiagonal()
      {
        OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_GetDiagonal(swigCPtr), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void SetDiagonal(OCC.Graphic3d.Graphic3d_Vec3d theVec)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_SetDiagonal(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theVec));      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Resets this matrix in place. Compare the static Zero, which builds a new matrix instead.
      /// </summary>
      public void InitZero()
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_InitZero(swigCPtr);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The answer comes entirely from the native side. This wrapper applies no tolerance of its
      /// own.
      /// </summary>
      public bool IsZero()
      {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_IsZero(swigCPtr);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void InitIdentity()
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_InitIdentity(swigCPtr);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Tests this matrix as it is now, for example after InitIdentity or Multiply.
      /// </summary>
      public bool IsIdentity()
      {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_IsIdentity(swigCPtr);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// theOther goes in by handle. A null theOther reaches the native call as a zero handle.
      /// </summary>
      public bool IsEqual(NCollection_Mat3_double theOther)
      {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_IsEqual(swigCPtr, NCollection_Mat3_double.getCPtr(theOther));      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Changes this matrix by the product with theMat. Multiplied gives the same product as a new
      /// owned matrix and leaves this one unchanged.
      /// </summary>
      public void Multiply(NCollection_Mat3_double theMat)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Multiply__SWIG_0(swigCPtr, NCollection_Mat3_double.getCPtr(theMat));      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns a new owned wrapper. This matrix and theMat are left as they are.
      /// </summary>
      public NCollection_Mat3_double Multiplied(NCollection_Mat3_double theMat)
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Multiplied__SWIG_0(swigCPtr, NCollection_Mat3_double.getCPtr(theMat)), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Scales every element of this matrix in place. The overload is chosen by the double
      /// argument.
      /// </summary>
      public void Multiply(double theFactor)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Multiply__SWIG_1(swigCPtr, theFactor);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public NCollection_Mat3_double Multiplied(double theFactor)
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Multiplied__SWIG_1(swigCPtr, theFactor), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Divides this matrix in place. Divided returns the quotient as a new owned matrix.
      /// </summary>
      public void Divide(double theFactor)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Divide(swigCPtr, theFactor);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public NCollection_Mat3_double Divided(double theScalar)
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Divided(swigCPtr, theScalar), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Add and Subtract change this matrix. Added and Subtracted return new owned results.
      /// </summary>
      public void Add(NCollection_Mat3_double theMat)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Add(swigCPtr, NCollection_Mat3_double.getCPtr(theMat));      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Subtract(NCollection_Mat3_double theMat)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Subtract(swigCPtr, NCollection_Mat3_double.getCPtr(theMat));      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public NCollection_Mat3_double Added(NCollection_Mat3_double theMat)
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Added(swigCPtr, NCollection_Mat3_double.getCPtr(theMat)), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public NCollection_Mat3_double Subtracted(NCollection_Mat3_double theMat)
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Subtracted(swigCPtr, NCollection_Mat3_double.getCPtr(theMat)), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns a new owned matrix. This matrix is not changed.
      /// </summary>
      public NCollection_Mat3_double Negated()
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Negated(swigCPtr), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Transposed returns a new owned matrix, while Transpose below changes this one in place.
      /// </summary>
      public NCollection_Mat3_double Transposed()
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Transposed(swigCPtr), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Transpose()
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Transpose(swigCPtr);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// A scalar computed natively from the current elements.
      /// </summary>
      public double Determinant()
      {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Determinant(swigCPtr);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns a new matrix owned by the caller.
      /// </summary>
      public NCollection_Mat3_double Adjoint()
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Adjoint(swigCPtr), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// theInv must already wrap a native matrix, because only its handle is passed and the
      /// reference itself is never reassigned here. theDet is passed by ref so the native call can
      /// write back into it.
      /// </summary>
      public bool Inverted(ref NCollection_Mat3_double theInv, ref double theDet)
      {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Inverted__SWIG_0(swigCPtr, NCollection_Mat3_double.getCPtr(theInv), ref theDet);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Like the overload above, but without the determinant out-value. theInv must again be an
      /// existing matrix.
      /// </summary>
      public bool Inverted(ref NCollection_Mat3_double theInv)
      {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Inverted__SWIG_1(swigCPtr, NCollection_Mat3_double.getCPtr(theInv));      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns a new owned wrapper with no success flag, unlike the two overloads above.
      /// </summary>
      public NCollection_Mat3_double Inverted()
      {
        NCollection_Mat3_double ret = new NCollection_Mat3_double(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_Inverted__SWIG_2(swigCPtr), true);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Writes to a native stream handle. theOStream is passed through its getCPtr, and arg1 is
      /// forwarded unchanged.
      /// </summary>
      public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int arg1)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Mat3_double_DumpJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), arg1);      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    }
}
