using System;
using System.Runtime.InteropServices;
using OCC.gp;
using OCC.GeomAbs;
using OCC.SWIG;

namespace OCC.Geom2d {
    /// <summary>
    /// Describes a hyperbola.
    /// 
    /// A hyperbola is defined by its major and minor radii (major radius
    /// &gt;= minor radius) in the plane of the hyperbola. The major radius
    /// is set in the local plane as the X Axis and the minor radius as the
    /// Y Axis. 
    /// 
    /// This local plane is given by the "local coordinate system" of the
    /// hyperbola.
    /// 
    /// The major axis of the hyperbola is defined by its major radius and
    /// its focal distance. The distance between the two branches is in the
    /// direction of the major axis.
    /// 
    /// The orientation (direct or indirect) of the local plane in which the
    /// parametrization of the hyperbola is defined gives an orientation to
    /// the hyperbola.
    /// 
    /// In this plane, the directrix of each branch of the hyperbola is
    /// perpendicular to the X Axis of this local plane. Its intersection
    /// with the X Axis of the local plane is the local origin of each
    /// directrix. The focal distance of a branch is the distance between the
    /// center of the hyperbola and the corresponding focus. The eccentricity
    /// of the hyperbola is the ratio between its focal distance and its
    /// radius on the major axis. It is greater than 1. When the radii are
    /// equal the hyperbola is said to be equilateral: when this is the case
    /// the asymptotes are perpendicular.
    /// 
    /// The asymptotes of each branch of the hyperbola are in the local plane.
    /// The X Axis is a bissectrix of their direction.
    /// 
    /// The first axis of the local coordinate system of the hyperbola is an
    /// axis of symmetry for the hyperbola.
    /// 
    /// The following diagram shows the implemented parametrization
    /// of the two branches of a hyperbola, with:
    /// -   F1, F2 the foci,
    /// -   O the centre of the hyperbola,
    /// -   Vx the first axis of the local coordinate system.
    /// 
    /// @image html geom2d_hyperbola_001.png
    /// 
    /// If Theconic is A1, and eccentricity is e, then the major radius is A1,
    /// the minor radius is  Abs(A1) * Sqrt(Abs(e * e - 1), the focal is Abs(2.A1.e)
    /// </summary>
    public class Geom2d_Hyperbola : Geom2d_Conic {
        /// <summary>
        /// Wraps an existing native handle. cMemoryOwn decides whether this wrapper releases the
        /// native object, so pass true only when nothing else will release it.
        /// </summary>
        public Geom2d_Hyperbola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		
		/// <summary>
        /// Nothing to do
        /// </summary>
		protected override void disposeUnused()
		{}

		/// <summary>
		/// Checks the transient inheritance of the wrapped object; it is private and is not called
		/// anywhere in this class.
		/// </summary>
		private void ensureTransientInheritance()
		{
		checkTransientInheritance();
		}
		
		
    /// <summary>
    /// Copies the definition from a gp_Hypr2d. Every native call in this class is followed by the
    /// pending-exception check, so a native error surfaces as a managed exception before the new
    /// object is used.
    /// </summary>
    public  Geom2d_Hyperbola(OCC.gp.gp_Hypr2d H) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Hyperbola__SWIG_0(OCC.gp.gp_Hypr2d.getCPtr(H)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sense chooses the orientation of the local plane, and that orientation orients the
    /// hyperbola. Radii must keep major &gt;= minor, as the class description states.
    /// </summary>
    public  Geom2d_Hyperbola(OCC.gp.gp_Ax2d MajorAxis, double MajorRadius, double MinorRadius, bool Sense) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Hyperbola__SWIG_1(OCC.gp.gp_Ax2d.getCPtr(MajorAxis), MajorRadius, MinorRadius, Sense), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the four-argument form, but the orientation is left to the native default instead of
    /// Sense.
    /// </summary>
    public  Geom2d_Hyperbola(OCC.gp.gp_Ax2d MajorAxis, double MajorRadius, double MinorRadius) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Hyperbola__SWIG_2(OCC.gp.gp_Ax2d.getCPtr(MajorAxis), MajorRadius, MinorRadius), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A gp_Ax22d carries both X and Y axes, so it fixes the orientation without a separate Sense
    /// flag.
    /// </summary>
    public  Geom2d_Hyperbola(OCC.gp.gp_Ax22d Axis, double MajorRadius, double MinorRadius) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Hyperbola__SWIG_3(OCC.gp.gp_Ax22d.getCPtr(Axis), MajorRadius, MinorRadius), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Replaces the whole definition: position, both radii and orientation change together.
    /// </summary>
    public  void SetHypr2d(OCC.gp.gp_Hypr2d H) {
      OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_SetHypr2d(swigCPtr, OCC.gp.gp_Hypr2d.getCPtr(H));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes only the major radius. A value below the current minor radius breaks the major &gt;=
    /// minor rule, and the native side may reject it.
    /// </summary>
    public  void SetMajorRadius(double MajorRadius) {
      OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_SetMajorRadius(swigCPtr, MajorRadius);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes only the minor radius. It must stay at or below the major radius.
    /// </summary>
    public  void SetMinorRadius(double MinorRadius) {
      OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_SetMinorRadius(swigCPtr, MinorRadius);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owned wrapper, so later changes to this curve do not reach a value already
    /// read.
    /// </summary>
    public  OCC.gp.gp_Hypr2d Hypr2d() {
        OCC.gp.gp_Hypr2d ret = new OCC.gp.gp_Hypr2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Hypr2d(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The asymptotes are symmetric about the local X axis, which bisects their directions. They
    /// are perpendicular only when the two radii are equal.
    /// </summary>
    public  OCC.gp.gp_Ax2d Asymptote1() {
        OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Asymptote1(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public  OCC.gp.gp_Ax2d Asymptote2() {
        OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Asymptote2(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Branches of the conjugate hyperbola, returned as gp_Hypr2d values rather than Geom2d
    /// objects.
    /// </summary>
    public  OCC.gp.gp_Hypr2d ConjugateBranch1() {
        OCC.gp.gp_Hypr2d ret = new OCC.gp.gp_Hypr2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_ConjugateBranch1(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public  OCC.gp.gp_Hypr2d ConjugateBranch2() {
        OCC.gp.gp_Hypr2d ret = new OCC.gp.gp_Hypr2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_ConjugateBranch2(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Each directrix is perpendicular to the local X axis. It is placed where it crosses that
    /// axis, on the side of its own branch.
    /// </summary>
    public  OCC.gp.gp_Ax2d Directrix1() {
        OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Directrix1(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public  OCC.gp.gp_Ax2d Directrix2() {
        OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Directrix2(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Focal is the distance between the two foci. Example: radii 3 and 4 give a focal of 2 *
    /// sqrt(9 + 16) = 10, with each focus 5 from the centre and an eccentricity of 5 / 3.
    /// </summary>
    public  double Focal() {
      double ret = OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Focal(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The focus on the positive side of the local X axis, at half the focal distance from the
    /// centre.
    /// </summary>
    public  OCC.gp.gp_Pnt2d Focus1() {
        OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Focus1(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public  OCC.gp.gp_Pnt2d Focus2() {
        OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Focus2(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public  double MajorRadius() {
      double ret = OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_MajorRadius(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public  double MinorRadius() {
      double ret = OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_MinorRadius(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The branch symmetric to this one across the local Y axis.
    /// </summary>
    public  OCC.gp.gp_Hypr2d OtherBranch() {
        OCC.gp.gp_Hypr2d ret = new OCC.gp.gp_Hypr2d(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_OtherBranch(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public  double Parameter() {
      double ret = OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Parameter(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theDepth limits how deeply nested fields are written. Both overloads write into a native
    /// stream handle.
    /// </summary>
    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result always owns its handle. Check the wrapped pointer before use when T may be of
    /// another type.
    /// </summary>
    public static Geom2d_Hyperbola DownCast(OCC.Standard.Standard_Transient T) {
      Geom2d_Hyperbola ret = new Geom2d_Hyperbola(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The runtime type descriptor, which can be compared with TypeOf results from other classes.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
