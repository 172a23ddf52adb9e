/*
 * Wraps a native linear constraint object behind a pointer handle and forwards every operation to
 * OCC.SWIG.OCCwrapCSharpPINVOKE. After each native call it checks for an exception the native side
 * left pending and rethrows it, so errors surface right after the call that caused them. The
 * constructors take ownership of the native object they create, and Dispose or the finalizer
 * releases it once. The getters return borrowed views that keep this wrapper alive through their
 * parent field.
 */
namespace OCC.Plate {
  public class Plate_LinearXYZConstraint : System.IDisposable {
    /// <summary>
    /// The HandleRef keeps this wrapper reachable for the length of each native call, so the
    /// finalizer cannot free the native object mid-call. A zero handle means the object was
    /// disposed.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object. When false, the wrapper only borrows memory
    /// that another owner frees.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owning wrapper for borrowed views, so that owner is not collected while a view of
    /// it is still reachable.
    /// </summary>
    protected object swigParent;

    public Plate_LinearXYZConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Plate_LinearXYZConstraint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if( ! cMemoryOwn ) swigParent = Parent;
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    /// this call throwing.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Plate_LinearXYZConstraint obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Plate_LinearXYZConstraint() {
      Dispose();
    }

    /// <summary>
    /// Ownership is cleared before the native delete and the handle is zeroed afterwards. A second
    /// Dispose, or the finalizer after an explicit Dispose, then finds a zero handle and deletes
    /// nothing twice. The lock stops two threads from deleting the same pointer.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_LinearXYZConstraint(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

  public Plate_LinearXYZConstraint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearXYZConstraint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-dimensional and two-dimensional coefficient overloads go to different native entry
  /// points. Either way, this wrapper owns the new object.
  /// </summary>
  public Plate_LinearXYZConstraint(Plate_Array1OfPinpointConstraint thePPC, OCC.TColStd.TColStd_Array1OfReal theCoeff) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearXYZConstraint__SWIG_1(Plate_Array1OfPinpointConstraint.getCPtr(thePPC), OCC.TColStd.TColStd_Array1OfReal.getCPtr(theCoeff)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_LinearXYZConstraint(Plate_Array1OfPinpointConstraint thePPC, OCC.TColStd.TColStd_Array2OfReal theCoeff) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearXYZConstraint__SWIG_2(Plate_Array1OfPinpointConstraint.getCPtr(thePPC), OCC.TColStd.TColStd_Array2OfReal.getCPtr(theCoeff)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_LinearXYZConstraint(int ColLen, int RowLen) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_LinearXYZConstraint__SWIG_3(ColLen, RowLen), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a view created with ownership false and this as its parent. Disposing the view never
  /// deletes the native data, and the view keeps this wrapper from being collected.
  /// </summary>
  public Plate_Array1OfPinpointConstraint GetPPC() {
    Plate_Array1OfPinpointConstraint ret = new Plate_Array1OfPinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearXYZConstraint_GetPPC(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same borrowing rule as GetPPC: the returned array wrapper does not free its native memory and
  /// holds this object as its parent.
  /// </summary>
  public OCC.TColStd.TColStd_Array2OfReal Coeff() {
    OCC.TColStd.TColStd_Array2OfReal ret = new OCC.TColStd.TColStd_Array2OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearXYZConstraint_Coeff(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPPC(int Index, Plate_PinpointConstraint Value) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearXYZConstraint_SetPPC(swigCPtr, Index, Plate_PinpointConstraint.getCPtr(Value));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoeff(int Row, int Col, double Value) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearXYZConstraint_SetCoeff(swigCPtr, Row, Col, Value);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native copy with ownership, so the copy is freed independently of this object.
  /// </summary>
  public Plate_LinearXYZConstraint MakeCopy() {
    Plate_LinearXYZConstraint ret = new Plate_LinearXYZConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_LinearXYZConstraint_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference shares the same wrapper and native object, while AsCopy returns a separately owned
  /// object through MakeCopy. AsCopy throws NullReferenceException when Ptr is null.
  /// </summary>
  public struct CRef
  {
      public Plate_LinearXYZConstraint Ptr;

      public CRef(Plate_LinearXYZConstraint ptr)
      {
          Ptr = ptr;
      }

      public Plate_LinearXYZConstraint AsReference()
      {
          return Ptr;
      }

      public Plate_LinearXYZConstraint AsCopy()
      {
          return Ptr.MakeCopy();
      }
  }
}
}
