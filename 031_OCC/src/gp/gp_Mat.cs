/*
 * Wraps a native 3x3 matrix object so C# code can build, change and combine matrices through a
 * handle. Each wrapper holds the native pointer in a HandleRef, and every method passes that
 * handle to a matching entry in OCCwrapCSharpPINVOKE, then checks SWIGPendingException and
 * rethrows any error the native side flagged. Methods named as verbs (Add, Invert, Transpose)
 * change the native matrix in place, while their "-ed" forms and MakeCopy wrap a fresh native
 * result that the new wrapper owns. The swigCMemOwn flag decides whether Dispose or the finalizer
 * deletes the native object; the handle is zeroed after that.
 */
namespace OCC.gp {
    
public class gp_Mat : System.IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef keeps this wrapper reachable while a native call runs, so
  /// the finalizer cannot delete the matrix in the middle of that call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native matrix itself; Dispose clears it before
  /// deleting, so a second Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;
  // Used to prevent the parent from being GCed while this class is referenced by a child
  protected object swigParent;
  /// <summary>
  /// Takes an existing native pointer as is; with cMemoryOwn false the wrapper only borrows it and
  /// never frees it.
  /// </summary>
  public gp_Mat(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for borrowed pointers; an owning wrapper ignores Parent, because its
  /// native memory does not depend on another object.
  /// </summary>
  public gp_Mat(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null for any gp_Mat or gp_XYZ argument sends
  /// a null pointer to the native call rather than throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(gp_Mat obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an undisposed owning wrapper still releases its native matrix
  /// when collected.
  /// </summary>
  ~gp_Mat() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads, or Dispose and the finalizer, from both passing the non-zero check
  /// and deleting the same pointer. After this runs, the handle is zero, and later method calls
  /// send a null pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Mat(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Called on every path, even when the handle was already zero, so a disposed object is never
      // finalized again.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// If the native constructor flagged an exception, it is rethrown after this(...) has already
  /// stored the returned pointer as owned; the finalizer still handles it, and a zero pointer is
  /// skipped.
  /// </summary>
  public gp_Mat() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Mat__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The nine values are passed in row-major order: theA11..theA13 form the first row,
  /// theA31..theA33 the last.
  /// </summary>
  public gp_Mat(double theA11, double theA12, double theA13, double theA21, double theA22, double theA23, double theA31, double theA32, double theA33) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Mat__SWIG_1(theA11, theA12, theA13, theA21, theA22, theA23, theA31, theA32, theA33), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat(gp_XYZ theCol1, gp_XYZ theCol2, gp_XYZ theCol3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Mat__SWIG_2(gp_XYZ.getCPtr(theCol1), gp_XYZ.getCPtr(theCol2), gp_XYZ.getCPtr(theCol3)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The column index goes to native code unchecked; any range check and its exception come from
  /// the native side and are rethrown here.
  /// </summary>
  public void SetCol(int theCol, gp_XYZ theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetCol(swigCPtr, theCol, gp_XYZ.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCols(gp_XYZ theCol1, gp_XYZ theCol2, gp_XYZ theCol3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetCols(swigCPtr, gp_XYZ.getCPtr(theCol1), gp_XYZ.getCPtr(theCol2), gp_XYZ.getCPtr(theCol3));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetCross and SetDot each fill this matrix from the single vector theRef through their own
  /// native entry; the previous contents are replaced, not combined.
  /// </summary>
  public void SetCross(gp_XYZ theRef) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetCross(swigCPtr, gp_XYZ.getCPtr(theRef));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiagonal(double theX1, double theX2, double theX3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetDiagonal(swigCPtr, theX1, theX2, theX3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDot(gp_XYZ theRef) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetDot(swigCPtr, gp_XYZ.getCPtr(theRef));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIdentity() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetIdentity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAxis and theAng are forwarded without normalisation or unit conversion; whatever the native
  /// routine expects is what must be supplied.
  /// </summary>
  public void SetRotation(gp_XYZ theAxis, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetRotation(swigCPtr, gp_XYZ.getCPtr(theAxis), theAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRow(int theRow, gp_XYZ theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetRow(swigCPtr, theRow, gp_XYZ.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRows(gp_XYZ theRow1, gp_XYZ theRow2, gp_XYZ theRow3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetRows(swigCPtr, gp_XYZ.getCPtr(theRow1), gp_XYZ.getCPtr(theRow2), gp_XYZ.getCPtr(theRow3));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(double theS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetScale(swigCPtr, theS);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row and column indices are forwarded unchecked, like SetRow and SetCol.
  /// </summary>
  public void SetValue(int theRow, int theCol, double theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_SetValue(swigCPtr, theRow, theCol, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned gp_XYZ owns the native vector it wraps, so changing it does not change this
  /// matrix.
  /// </summary>
  public gp_XYZ Column(int theCol) {
    gp_XYZ tmp = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Column(swigCPtr, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public double Determinant() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Determinant(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_XYZ Diagonal() {
    gp_XYZ tmp = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Diagonal(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public gp_XYZ Row(int theRow) {
    gp_XYZ tmp = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Row(swigCPtr, theRow), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public double Value(int theRow, int theCol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Value(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to its own native entry and returns the result as a double, read the same way as
  /// Value.
  /// </summary>
  public double ChangeValue(int theRow, int theCol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_ChangeValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSingular() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_IsSingular(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this matrix in place; theOther is only read. A null theOther reaches native code as a
  /// zero pointer.
  /// </summary>
  public void Add(gp_Mat theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Add(swigCPtr, gp_Mat.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves this matrix unchanged and wraps the native sum in a new owning gp_Mat, which the caller
  /// should dispose.
  /// </summary>
  public gp_Mat Added(gp_Mat theOther) {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Added(swigCPtr, gp_Mat.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Division by zero is not intercepted here; any error comes back through SWIGPendingException.
  /// </summary>
  public void Divide(double theScalar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Divide(swigCPtr, theScalar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat Divided(double theScalar) {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Divided(swigCPtr, theScalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// A singular matrix cannot be inverted; IsSingular lets callers test first instead of relying on
  /// the native side to raise an error.
  /// </summary>
  public void Invert() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Invert(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat Inverted() {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Inverted(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public gp_Mat Multiplied(gp_Mat theOther) {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Multiplied__SWIG_0(swigCPtr, gp_Mat.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Multiply and PreMultiply call separate native entries because matrix products do not commute:
  /// theOther is applied on opposite sides in the two methods.
  /// </summary>
  public void Multiply(gp_Mat theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Multiply__SWIG_0(swigCPtr, gp_Mat.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PreMultiply(gp_Mat theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_PreMultiply(swigCPtr, gp_Mat.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The scalar overloads of Multiplied and Multiply use the __SWIG_1 entries, while the matrix
  /// overloads use __SWIG_0.
  /// </summary>
  public gp_Mat Multiplied(double theScalar) {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Multiplied__SWIG_1(swigCPtr, theScalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public void Multiply(double theScalar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Multiply__SWIG_1(swigCPtr, theScalar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raises this matrix to the power N in place, while Powered leaves it unchanged and returns a
  /// new owning wrapper for the result.
  /// </summary>
  public void Power(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Power(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat Powered(int theN) {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Powered(swigCPtr, theN), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public void Subtract(gp_Mat theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Subtract(swigCPtr, gp_Mat.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat Subtracted(gp_Mat theOther) {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Subtracted(swigCPtr, gp_Mat.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public void Transpose() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Transpose(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat Transposed() {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_Transposed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Writes through the native stream object wrapped by theOStream; theDepth is forwarded as is.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the depth argument, so the native routine applies its own default depth.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an independent owning copy; later changes to either matrix do not affect the other.
  /// CRef.AsCopy relies on this.
  /// </summary>
  public gp_Mat MakeCopy() {
    gp_Mat tmp = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Mat_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Pairs a gp_Mat with a choice between sharing it and copying it: AsReference returns the same
  /// wrapper and native matrix, and AsCopy returns a separate one.
  /// </summary>
  public struct CRef {
    public gp_Mat Ptr;
    public CRef(gp_Mat ptr) {
      Ptr = ptr;
    }
    public gp_Mat AsReference() {
      return Ptr;
    }
    /// <summary>
    /// On a default CRef, Ptr is null, so AsCopy throws NullReferenceException, while AsReference
    /// just returns null.
    /// </summary>
    public gp_Mat AsCopy() {
      return Ptr.MakeCopy();
    }
  } 


}

}
