/*
 * Wraps a native point constraint through a pointer handle, forwarding each constructor and query
 * to OCC.SWIG.OCCwrapCSharpPINVOKE. Any exception the native side leaves pending is rethrown after
 * the call. Objects built by the constructors or by MakeCopy own their native memory and release
 * it once, through Dispose or the finalizer. Pnt2d and Value return wrappers that own what the
 * native call returned, unlike the borrowed views from the linear constraint getters.
 */
namespace OCC.Plate {
  public class Plate_PinpointConstraint : System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for borrowed wrappers, keeping the owning object reachable as long as this wrapper
    /// is.
    /// </summary>
    protected object swigParent;

    public Plate_PinpointConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// With cMemoryOwn true the Parent argument is ignored, because an owning wrapper does not
    /// depend on another object's lifetime.
    /// </summary>
    public Plate_PinpointConstraint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if( ! cMemoryOwn ) swigParent = Parent;
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Plate_PinpointConstraint obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, since Dispose suppresses finalization. It then frees
    /// the native object when this wrapper owns it.
    /// </summary>
    ~Plate_PinpointConstraint() {
      Dispose();
    }

    /// <summary>
    /// Calling this more than once deletes nothing twice: the first call zeroes the handle and
    /// later calls skip the delete.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_PinpointConstraint(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

  public Plate_PinpointConstraint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_PinpointConstraint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads with fewer integer arguments call separate native constructors. Any iu or iv used
  /// there is set on the native side, not by this code.
  /// </summary>
  public Plate_PinpointConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_XYZ ImposedValue, int iu, int iv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_PinpointConstraint__SWIG_1(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_XYZ.getCPtr(ImposedValue), iu, iv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_PinpointConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_XYZ ImposedValue, int iu) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_PinpointConstraint__SWIG_2(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_XYZ.getCPtr(ImposedValue), iu), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_PinpointConstraint(OCC.gp.gp_XY point2d, OCC.gp.gp_XYZ ImposedValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_PinpointConstraint__SWIG_3(OCC.gp.gp_XY.getCPtr(point2d), OCC.gp.gp_XYZ.getCPtr(ImposedValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned point with ownership. Each result therefore frees its own native
  /// object when disposed or finalized, independent of this constraint.
  /// </summary>
  public OCC.gp.gp_XY Pnt2d() {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_PinpointConstraint_Pnt2d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int crosses the native boundary by value, so no wrapper or ownership is involved. The
  /// pending-exception check still runs before the value is returned.
  /// </summary>
  public int Idu() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_PinpointConstraint_Idu(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Idv() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_PinpointConstraint_Idv(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Pnt2d, each call yields a new owning wrapper, so repeated calls produce separate objects
  /// to dispose.
  /// </summary>
  public OCC.gp.gp_XYZ Value() {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_PinpointConstraint_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Plate_PinpointConstraint MakeCopy() {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_PinpointConstraint_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference returns the same wrapper, so disposing through either reference disposes the one
  /// shared native object. AsCopy calls MakeCopy and yields a separately owned object.
  /// </summary>
  public struct CRef
  {
      public Plate_PinpointConstraint Ptr;

      public CRef(Plate_PinpointConstraint ptr)
      {
          Ptr = ptr;
      }

      public Plate_PinpointConstraint AsReference()
      {
          return Ptr;
      }

      public Plate_PinpointConstraint AsCopy()
      {
          return Ptr.MakeCopy();
      }
  }
}
}
