/*
 * Wraps a native plane constraint built from a 2D point and a gp_Pln, with optional integer
 * arguments chosen by overload. Every call forwards swigCPtr to OCC.SWIG.OCCwrapCSharpPINVOKE and
 * throws any pending native exception right afterwards. There is no parameterless constructor, so
 * a new instance needs either a point and a plane or an existing native pointer.
 */
namespace OCC.Plate {
  public class Plate_PlaneConstraint : System.IDisposable {
    /// <summary>
    /// Zeroed by Dispose. After that, passing this wrapper to a native function passes a null
    /// pointer.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public Plate_PlaneConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Plate_PlaneConstraint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if( ! cMemoryOwn ) swigParent = Parent;
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Plate_PlaneConstraint obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Plate_PlaneConstraint() {
      Dispose();
    }

    /// <summary>
    /// The owner flag is reset before the native delete, so a repeated Dispose or a later finalizer
    /// cannot delete the same native object again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_PlaneConstraint(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

  /// <summary>
  /// Each overload calls its own native constructor and takes ownership of the result.
  /// </summary>
  public Plate_PlaneConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_Pln pln, int iu, int iv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_PlaneConstraint__SWIG_0(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_Pln.getCPtr(pln), iu, iv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_PlaneConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_Pln pln, int iu) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_PlaneConstraint__SWIG_1(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_Pln.getCPtr(pln), iu), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_PlaneConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_Pln pln) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_PlaneConstraint__SWIG_2(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_Pln.getCPtr(pln)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned scalar constraint with ownership. Each call yields an object that deletes
  /// its own native result on Dispose, separate from this plane constraint.
  /// </summary>
  public Plate_LinearScalarConstraint LSC() {
    Plate_LinearScalarConstraint ret = new Plate_LinearScalarConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_PlaneConstraint_LSC(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is owned by its new wrapper, so disposing either object leaves the other intact.
  /// </summary>
  public Plate_PlaneConstraint MakeCopy() {
    Plate_PlaneConstraint ret = new Plate_PlaneConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_PlaneConstraint_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference shares this wrapper and its native object. AsCopy goes through MakeCopy for an
  /// independently owned object and throws NullReferenceException if Ptr is null.
  /// </summary>
  public struct CRef
  {
      public Plate_PlaneConstraint Ptr;

      public CRef(Plate_PlaneConstraint ptr)
      {
          Ptr = ptr;
      }

      public Plate_PlaneConstraint AsReference()
      {
          return Ptr;
      }

      public Plate_PlaneConstraint AsCopy()
      {
          return Ptr.MakeCopy();
      }
  }
}
}
