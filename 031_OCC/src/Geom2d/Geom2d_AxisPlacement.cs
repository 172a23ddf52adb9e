/*
 * Exposes a native 2D axis placement through the handle held by the Geom2d_Geometry base,
 * forwarding each call to a P/Invoke entry point with that handle and the handles of its
 * arguments. After every native call the pending-exception slot is checked, and a stored native
 * error is rethrown before any result is returned. The setters, Reverse and Transform act on the
 * native object this wrapper points to, so every wrapper sharing that pointer sees the change.
 * Reversed, Copy, the getters and the static members instead wrap the pointer that the native call
 * returns in a new wrapper marked as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Geom2d {

  /// <summary>
  /// Managed handle over a native 2D axis: a point and a unit direction.
  /// </summary>
  public class Geom2d_AxisPlacement : OCC.Geom2d.Geom2d_Geometry {
    /// <summary>
    /// Passes the pointer and the ownership flag to the base. The public constructors chain through
    /// here with ownership true, so an axis built from C# is released by its own wrapper.
    /// </summary>
    public Geom2d_AxisPlacement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base hook with an empty body, so this type adds no cleanup of its own.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public Geom2d_AxisPlacement(OCC.gp.gp_Ax2d A) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_AxisPlacement__SWIG_0(OCC.gp.gp_Ax2d.getCPtr(A)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom2d_AxisPlacement(OCC.gp.gp_Pnt2d P, OCC.gp.gp_Dir2d V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_AxisPlacement__SWIG_1(OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Dir2d.getCPtr(V)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Acts through this wrapper's own pointer and returns nothing; use Reversed to get the result
    /// as a separate wrapper.
    /// </summary>
    public void Reverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Reverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Geom2d.Geom2d_AxisPlacement Reversed() {
      // Ownership is true, so disposing the returned wrapper releases the pointer the native call
      // returned, independently of this wrapper's lifetime.
      OCC.Geom2d.Geom2d_AxisPlacement ret = new OCC.Geom2d.Geom2d_AxisPlacement(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Reversed(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetAxis(OCC.gp.gp_Ax2d A) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_SetAxis(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(A));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetDirection(OCC.gp.gp_Dir2d V) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_SetDirection(swigCPtr, OCC.gp.gp_Dir2d.getCPtr(V));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocation(OCC.gp.gp_Pnt2d P) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_SetLocation(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Angle(OCC.Geom2d.Geom2d_AxisPlacement Other) {
      // Other is passed through the Standard_Transient handle accessor, the same one DownCast
      // uses, and not through a Geom2d-specific one.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Angle(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax2d Ax2d() {
      // Each getter returns a new wrapper that owns the returned pointer, so the caller should
      // dispose it when done.
      OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Ax2d(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Dir2d Direction() {
      OCC.gp.gp_Dir2d ret = new OCC.gp.gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Direction(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Pnt2d Location() {
      OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overrides the base Transform and changes the native object in place.
    /// </summary>
    public override void Transform(OCC.gp.gp_Trsf2d T) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Transform(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(T));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OCC.Geom2d.Geom2d_Geometry Copy() {
      // The result is built as a plain Geom2d_Geometry wrapper, so a C# cast of it to
      // Geom2d_AxisPlacement throws InvalidCastException; pass it through DownCast to get the axis
      // methods back.
      OCC.Geom2d.Geom2d_Geometry ret = new OCC.Geom2d.Geom2d_Geometry(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Copy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Geom2d.Geom2d_AxisPlacement DownCast(OCC.Standard.Standard_Transient T) {
      // The native pointer is wrapped whatever its value, including zero, so the result is never
      // null in C#; check the handle it carries rather than comparing the result to null.
      OCC.Geom2d.Geom2d_AxisPlacement ret = new OCC.Geom2d.Geom2d_AxisPlacement(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      // The returned type descriptor is owned by the new wrapper, like the other static results.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
