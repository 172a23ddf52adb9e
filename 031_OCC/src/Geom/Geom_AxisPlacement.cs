using System;

namespace OCC.Geom {
/**
	 * <ul>
	 * <li>An axis is defined in 3D space with : 
	 * <ul>
	 * <li>an axis (gp_Ax1 object)
	 * <li>a "Direction"
	 * </ul>
	 * The "Direction" gives an orientation to the axis. It is necessary
	 * for the angle computation between 2 AxisPlacement.
	 * </ul>
	 * * <b>AxisPlacement</b> describes an axis in 3d space with a
	 * right-handed <b>reference frame</b> and, inherited from the
	 * <b>Geom_Geometry</b> class, the services common to all geometric
	 * objects.
	 */
  public class Geom_AxisPlacement : Geom_Geometry {
    /// <summary>
    /// cMemoryOwn decides whether this wrapper owns the native object and releases it when
    /// disposed; pass false when the pointer is owned elsewhere.
    /// </summary>
    public Geom_AxisPlacement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overridden with an empty body, so this class adds no cleanup of its own beyond what the base
    /// does.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

/**
		 * Changes the main axis of <me>.
     */
    public void SetAxis( OCC.gp.gp_Ax1 A1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_SetAxis(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1));
      // Native errors are only recorded during the call; this check must come straight after it so
      // the pending exception is thrown here rather than surfacing on a later, unrelated call.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

/**
		 * Modifies the  main  "Direction" of <me>.
		 */
    public virtual void SetDirection( OCC.gp.gp_Dir V) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_SetDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(V));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

/**
		 * Modifies the location point of <me>.
     */
    public void SetLocation( OCC.gp.gp_Pnt P) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

/**
		 * Computes the angle between the two axis.
		 */
    public double Angle( Geom_AxisPlacement Other) {
      // Other is passed through Standard_Transient.getCPtr, its base-class handle, because the
      // native call takes the placement by its transient base.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_Angle(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

/**
		 * Gives the axis itself.
     */
    public OCC.gp.gp_Ax1 Axis() {
      // The returned handle is wrapped with memory ownership true, so this wrapper owns the native
      // gp_Ax1 it gets back and the caller receives its own object.
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_Axis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

/**
		 * Returns Axis().Direction().
		 */
    public OCC.gp.gp_Dir Direction() {
      OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_Direction(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

/**
		 * Gives the location point of the axis, i.e. the origin of the
		 * coordinate  system.
		 */
    public OCC.gp.gp_Pnt Location() {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

/**
		 * Returns the type name of the geometric object.i.e. "AxisPlacement".
		 */
    public new static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

/**
		 * Cast a transient to the given object
		 */
    public static new Geom_AxisPlacement DownCast( OCC.Standard.Standard_Transient T) {
      // The result is always wrapped with ownership true, even when the cast yields no native
      // object; callers should not assume a non-null native pointer here.
      Geom_AxisPlacement ret = new Geom_AxisPlacement(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

/**
		 * Returns the type descriptor of the (sub)class
		 */
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
