using System;
using OCC.gp;
using OCC.GeomAbs;
using OCC.SWIG;

namespace OCC.Geom2d {
    /// <summary>
    /// Describes a line in 2D space.
    /// 
    /// A line is defined and positioned in the plane with a coordinate system
    /// (a gp_Ax2d object) where:
    /// -   the origin is the "Location point" of the line, and
    /// -   the "X Direction" of the coordinate system is the "Direction" of the line.
    /// The coordinate system is the local coordinate system of the line.
    /// 
    /// The Geom2d_Line line is parameterized by a local coordinate "u" as follows:
    /// - P (u) = O + u * Xdir, where:
    /// - P is the point of parameter u,
    /// - O is the "Location point" of the line,
    /// - Xdir is the "X Direction" of the local coordinate system of the line.
    /// The parametric equation of the line is therefore: \n
    /// P (u) = (Ox + u*XDx, Oy + u*XDy), where:
    /// - P is the point with parameter u,
    /// -       (Ox , Oy) are the coordinates of the origin of the local coordinate system of the line,
    /// -       (XDx, XDy) are the coordinates of the Direction of the line..
    /// </summary>
    public class Geom2d_Line : Geom2d_Curve {
        /// <summary>
        /// Same ownership rule as for the hyperbola: true means this wrapper releases the native
        /// line.
        /// </summary>
        public Geom2d_Line(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		
		/// <summary>
        /// Nothing to do
        /// </summary>
		protected override void disposeUnused()
		{}

		private void ensureTransientInheritance()
		{
		checkTransientInheritance();
		}
		
		
    /// <summary>
    /// The axis origin becomes the location point and the axis direction becomes the line
    /// direction, so P(u) = O + u * Xdir.
    /// </summary>
    public  Geom2d_Line(OCC.gp.gp_Ax2d A) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Line__SWIG_0(OCC.gp.gp_Ax2d.getCPtr(A)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public  Geom2d_Line(OCC.gp.gp_Lin2d L) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Line__SWIG_1(OCC.gp.gp_Lin2d.getCPtr(L)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// V is a gp_Dir2d, a unit direction, so the parameter u measures distance along the line.
    /// Example: O = (1, 2) and V = (0, 1) put u = 3 at (1, 5).
    /// </summary>
    public  Geom2d_Line(OCC.gp.gp_Pnt2d P, OCC.gp.gp_Dir2d V) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Line__SWIG_2(OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Dir2d.getCPtr(V)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public  void SetLin2d(OCC.gp.gp_Lin2d L) {
      OCCwrapCSharpPINVOKE.Geom2d_Line_SetLin2d(swigCPtr, OCC.gp.gp_Lin2d.getCPtr(L));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changing the direction keeps the location point, so the line turns about O. Existing
    /// parameters then map to other points.
    /// </summary>
    public  void SetDirection(OCC.gp.gp_Dir2d V) {
      OCCwrapCSharpPINVOKE.Geom2d_Line_SetDirection(swigCPtr, OCC.gp.gp_Dir2d.getCPtr(V));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public  OCC.gp.gp_Dir2d Direction() {
        OCC.gp.gp_Dir2d ret = new OCC.gp.gp_Dir2d(OCCwrapCSharpPINVOKE.Geom2d_Line_Direction(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Moving the location shifts the point at u = 0. The direction is unchanged.
    /// </summary>
    public  void SetLocation(OCC.gp.gp_Pnt2d P) {
      OCCwrapCSharpPINVOKE.Geom2d_Line_SetLocation(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public  OCC.gp.gp_Pnt2d Location() {
        OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_Line_Location(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Replaces the location and the direction at once.
    /// </summary>
    public  void SetPosition(OCC.gp.gp_Ax2d A) {
      OCCwrapCSharpPINVOKE.Geom2d_Line_SetPosition(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(A));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public  OCC.gp.gp_Ax2d Position() {
        OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCCwrapCSharpPINVOKE.Geom2d_Line_Position(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public  OCC.gp.gp_Lin2d Lin2d() {
        OCC.gp.gp_Lin2d ret = new OCC.gp.gp_Lin2d(OCCwrapCSharpPINVOKE.Geom2d_Line_Lin2d(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Shortest distance from P to the infinite line, not to a bounded segment. Example: the line
    /// through (0, 0) along X and P = (3, 4) give 4.
    /// </summary>
    public  double Distance(OCC.gp.gp_Pnt2d P) {
      double ret = OCCwrapCSharpPINVOKE.Geom2d_Line_Distance(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.Geom2d_Line_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.Geom2d_Line_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Geom2d_Line_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result always owns its handle, whatever native type T has.
    /// </summary>
    public static Geom2d_Line DownCast(OCC.Standard.Standard_Transient T) {
      Geom2d_Line ret = new Geom2d_Line(OCCwrapCSharpPINVOKE.Geom2d_Line_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom2d_Line_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
