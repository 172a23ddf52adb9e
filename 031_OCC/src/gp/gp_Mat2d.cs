/*
 * Wraps a native 2x2 matrix held through a handle and forwards every operation to a static entry
 * point in OCCwrapCSharpPINVOKE, passing the handle first. After each native call the wrapper
 * checks SWIGPendingException.Pending and throws the retrieved exception, so an error recorded on
 * the native side reaches the caller before any result is used. Void methods change the native
 * matrix the handle points at. Methods returning gp_Mat2d or gp_XY wrap the returned pointer in a
 * new object that owns it. The ownership flag decides whether Dispose deletes native memory, and
 * CRef hands a wrapper out either shared or through MakeCopy.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

	/// <summary>
	/// Implements IDisposable because the native memory behind swigCPtr is outside the garbage
	/// collector's reach and is released only through Dispose or the finalizer.
	/// </summary>
	public class gp_Mat2d : global::System.IDisposable {
		/// <summary>
		/// Pairs the native pointer with this wrapper; Dispose sets it to IntPtr.Zero, and that
		/// zero is the marker that the wrapper no longer refers to native memory.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True when this wrapper must delete the native matrix; Dispose clears it, so a delete is
		/// attempted at most once.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Holds a reference to the owning object for non-owning wrappers, so that object stays
		/// reachable for as long as this wrapper is.
		/// </summary>
		protected object swigParent;

		/// <summary>
		/// Adopts an existing native pointer; result-returning methods pass true here, so the new
		/// wrapper owns the pointer.
		/// </summary>
		public gp_Mat2d(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		public gp_Mat2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
			// The parent is kept only when this wrapper does not own the memory; an owning wrapper
			// has nothing to keep alive.
			if (!cMemoryOwn)
				swigParent = Parent;
		}

		/// <summary>
		/// A null wrapper becomes a HandleRef with IntPtr.Zero, so passing null as an argument
		/// sends a zero pointer to the native call.
		/// </summary>
		public static HandleRef getCPtr(gp_Mat2d obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~gp_Mat2d() {
			Dispose();
		}

		/// <summary>
		/// Safe to call repeatedly: the second call finds a zero handle, skips the delete and only
		/// repeats SuppressFinalize.
		/// </summary>
		public virtual void Dispose() {
			// Locking on the instance keeps an explicit Dispose and another Dispose call on the
			// same object from both passing the handle check.
			lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					// The flag is cleared before the delete, so the matrix is not deleted again
					// even if this path is reached a second time.
					swigCMemOwn = false;
					OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Mat2d(swigCPtr);
				}
				// The handle is zeroed even for non-owning wrappers, so any later use of this
				// wrapper passes a zero pointer.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// Called inside the handle check's scope, which means it also runs when the handle was
			// already zero.
			global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Creates a new native matrix and takes ownership of it through the two-argument
		/// constructor.
		/// </summary>
		public gp_Mat2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Mat2d__SWIG_0(), true) {
			// If the native side reported an error, the exception is thrown after the wrapper has
			// already taken the pointer.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each column is passed by handle through gp_XY.getCPtr, so a null column arrives natively
		/// as a zero pointer.
		/// </summary>
		public gp_Mat2d(OCC.gp.gp_XY theCol1, OCC.gp.gp_XY theCol2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Mat2d__SWIG_1(OCC.gp.gp_XY.getCPtr(theCol1), OCC.gp.gp_XY.getCPtr(theCol2)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The column index is passed unchanged to the native call; no range check happens in this
		/// wrapper.
		/// </summary>
		public void SetCol(int theCol, OCC.gp.gp_XY theValue) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetCol(swigCPtr, theCol, OCC.gp.gp_XY.getCPtr(theValue));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetCols(OCC.gp.gp_XY theCol1, OCC.gp.gp_XY theCol2) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetCols(swigCPtr, OCC.gp.gp_XY.getCPtr(theCol1), OCC.gp.gp_XY.getCPtr(theCol2));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Both values go straight to the native call; the wrapper adds no checks.
		/// </summary>
		public void SetDiagonal(double theX1, double theX2) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetDiagonal(swigCPtr, theX1, theX2);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetIdentity() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetIdentity(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The angle is passed unchanged; its unit is defined by the native implementation.
		/// </summary>
		public void SetRotation(double theAng) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetRotation(swigCPtr, theAng);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetRow(int theRow, OCC.gp.gp_XY theValue) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetRow(swigCPtr, theRow, OCC.gp.gp_XY.getCPtr(theValue));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetRows(OCC.gp.gp_XY theRow1, OCC.gp.gp_XY theRow2) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetRows(swigCPtr, OCC.gp.gp_XY.getCPtr(theRow1), OCC.gp.gp_XY.getCPtr(theRow2));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetScale(double theS) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetScale(swigCPtr, theS);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Row and column indices are passed unchanged, as in SetRow and SetCol.
		/// </summary>
		public void SetValue(int theRow, int theCol, double theValue) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_SetValue(swigCPtr, theRow, theCol, theValue);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The returned pointer is wrapped with ownership, so disposing the gp_XY result frees that
		/// native object.
		/// </summary>
		public OCC.gp.gp_XY Column(int theCol) {
			OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Column(swigCPtr, theCol), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The value is read before the pending-exception check, so on a native error the exception
		/// wins and the value is discarded.
		/// </summary>
		public double Determinant() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Determinant(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.gp.gp_XY Diagonal() {
			OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Diagonal(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.gp.gp_XY Row(int theRow) {
			OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Row(swigCPtr, theRow), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double Value(int theRow, int theCol) {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Value(swigCPtr, theRow, theCol);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double ChangeValue(int theRow, int theCol) {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_ChangeValue(swigCPtr, theRow, theCol);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native answer as is; no tolerance is applied here.
		/// </summary>
		public bool IsSingular() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_IsSingular(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Changes this matrix in place; Added is the variant that leaves it unchanged and returns
		/// a new owning wrapper.
		/// </summary>
		public void Add(OCC.gp.gp_Mat2d Other) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Add(swigCPtr, OCC.gp.gp_Mat2d.getCPtr(Other));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// If the pending check throws, ret is already built and owns its pointer; it becomes
		/// unreachable and its finalizer's Dispose frees it.
		/// </summary>
		public OCC.gp.gp_Mat2d Added(OCC.gp.gp_Mat2d theOther) {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Added(swigCPtr, OCC.gp.gp_Mat2d.getCPtr(theOther)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The scalar reaches the native call unchanged, zero included; any division error surfaces
		/// only through the pending-exception check.
		/// </summary>
		public void Divide(double theScalar) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Divide(swigCPtr, theScalar);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.gp.gp_Mat2d Divided(double theScalar) {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Divided(swigCPtr, theScalar), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Works in place on the native matrix; Inverted returns the result in a new owning wrapper
		/// instead.
		/// </summary>
		public void Invert() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Invert(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.gp.gp_Mat2d Inverted() {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Inverted(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// This overload takes a matrix and maps to the __SWIG_0 entry point; the scalar overload
		/// below maps to __SWIG_1.
		/// </summary>
		public OCC.gp.gp_Mat2d Multiplied(OCC.gp.gp_Mat2d theOther) {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Multiplied__SWIG_0(swigCPtr, OCC.gp.gp_Mat2d.getCPtr(theOther)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Multiply(OCC.gp.gp_Mat2d theOther) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Multiply__SWIG_0(swigCPtr, OCC.gp.gp_Mat2d.getCPtr(theOther));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Shares its argument form with Multiply but calls a separate native entry point.
		/// </summary>
		public void PreMultiply(OCC.gp.gp_Mat2d theOther) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_PreMultiply(swigCPtr, OCC.gp.gp_Mat2d.getCPtr(theOther));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Overload resolution picks this one for a double argument, so Multiplied(2.0) and
		/// Multiplied(someMatrix) reach different native functions.
		/// </summary>
		public OCC.gp.gp_Mat2d Multiplied(double theScalar) {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Multiplied__SWIG_1(swigCPtr, theScalar), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Multiply(double theScalar) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Multiply__SWIG_1(swigCPtr, theScalar);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The exponent is passed unchanged, negative or zero values included.
		/// </summary>
		public void Power(int theN) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Power(swigCPtr, theN);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.gp.gp_Mat2d Powered(int theN) {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Powered(swigCPtr, theN), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Subtract(OCC.gp.gp_Mat2d theOther) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Subtract(swigCPtr, OCC.gp.gp_Mat2d.getCPtr(theOther));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.gp.gp_Mat2d Subtracted(OCC.gp.gp_Mat2d theOther) {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Subtracted(swigCPtr, OCC.gp.gp_Mat2d.getCPtr(theOther)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Transpose() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Transpose(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.gp.gp_Mat2d Transposed() {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_Transposed(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The returned wrapper owns its own native pointer, so disposing it leaves this wrapper's
		/// handle untouched.
		/// </summary>
		public OCC.gp.gp_Mat2d MakeCopy() {
			OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat2d_MakeCopy(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

    /// <summary>
    /// A struct holding one wrapper reference; copying the struct copies only that reference.
    /// </summary>
    public struct CRef {
      public OCC.gp.gp_Mat2d Ptr;

      public CRef(OCC.gp.gp_Mat2d ptr) {
        this.Ptr = ptr;
      }

      /// <summary>
      /// Returns the same wrapper, so changes made through the result affect Ptr.
      /// </summary>
      public OCC.gp.gp_Mat2d AsReference() {
        return Ptr;
      }

      /// <summary>
      /// Calls MakeCopy, so a null Ptr throws NullReferenceException here, and the result owns a
      /// separate native pointer.
      /// </summary>
      public OCC.gp.gp_Mat2d AsCopy() {
        return Ptr.MakeCopy();
      }
    }
  }
}
