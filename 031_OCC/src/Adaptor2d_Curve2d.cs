/*
 * Gives C# code a handle on a native two-dimensional curve adaptor. Each member forwards to a
 * matching OCCwrapCSharpPINVOKE entry point with swigCPtr and then rethrows any pending SWIG
 * exception. Members group into parameter range and continuity queries, point and derivative
 * evaluation at a parameter, and conversions that return line, conic, Bezier or BSpline objects.
 * Scalar and enum results pass straight through. Object results are wrapped as new owning managed
 * objects, and the D-family and Intervals methods hand caller-supplied objects to native code by
 * pointer.
 */
namespace OCC {
  namespace Adaptor2d {
    /// <summary>
    /// Derives from Standard_Transient, whose getCPtr and ownership flag every member here relies
    /// on. Nearly every query is virtual, so a managed subclass can replace any of them.
    /// </summary>
    public class Adaptor2d_Curve2d : global::OCC.Standard.Standard_Transient {
      /// <summary>
      /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper answers for the
      /// native object. Trim, DownCast and the parameterless constructor all pass true.
      /// </summary>
      public Adaptor2d_Curve2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      protected override void disposeUnused() {
      }
      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }
      /// <summary>
      /// Static and marked new, so it hides the base version. Which one runs depends on the static
      /// type named in the call.
      /// </summary>
      public static new  string get_type_name() { global::System.String result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public virtual double FirstParameter() { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_FirstParameter(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public virtual double LastParameter() { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_LastParameter(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// The native call returns an integer, which is cast to GeomAbs_Shape without a range check.
      /// A value outside the enum's members still becomes a GeomAbs_Shape holding that number.
      /// </summary>
      public virtual OCC.GeomAbs.GeomAbs_Shape Continuity() { OCC.GeomAbs.GeomAbs_Shape result = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Continuity(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// The enum is passed as its underlying int, so any integer cast to GeomAbs_Shape reaches
      /// native code unchanged.
      /// </summary>
      public virtual int NbIntervals(OCC.GeomAbs.GeomAbs_Shape S) { int result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_NbIntervals(swigCPtr, (int)S);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// T is never reassigned here, so the caller's reference always points to the same array
      /// object afterwards. Only the native array behind T.getCPtr is handed over, and any
      /// filled-in values arrive through that object. S is passed as its underlying int, as in
      /// NbIntervals.
      /// </summary>
      public virtual void Intervals(ref OCC.TColStd.TColStd_Array1OfReal T, OCC.GeomAbs.GeomAbs_Shape S) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Intervals(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Always wraps the result as a plain, owning Adaptor2d_Curve2d. C# overrides on a subclass
      /// therefore do not carry over to the trimmed curve, even when the receiver is such a
      /// subclass.
      /// </summary>
      public virtual Adaptor2d_Curve2d Trim(double First, double Last, double Tol) { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Trim(swigCPtr, First, Last, Tol);
        Adaptor2d_Curve2d ret = new Adaptor2d_Curve2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public virtual bool IsClosed() { bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_IsClosed(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public virtual bool IsPeriodic() { bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_IsPeriodic(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public virtual double Period() { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Period(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// Returns a new owning gp_Pnt2d on every call, unlike D0, which works through an object the
      /// caller supplies.
      /// </summary>
      public virtual OCC.gp.gp_Pnt2d Value(double U) { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Value(swigCPtr, U);
        OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      /// <summary>
      /// P is passed by ref but never reassigned in this method, so the caller keeps the same
      /// gp_Pnt2d object. Only its native pointer goes to the native call.
      /// </summary>
      public virtual void D0(double U, ref OCC.gp.gp_Pnt2d P) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_D0(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Same pattern as D0: neither P nor V is reassigned, and both go to native code as pointers,
      /// so the caller must pass existing objects.
      /// </summary>
      public virtual void D1(double U, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_D1(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// P, V1 and V2 keep their managed references. Their native pointers are passed in the order
      /// point, first vector, second vector.
      /// </summary>
      public virtual void D2(double U, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1, ref OCC.gp.gp_Vec2d V2) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_D2(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1), OCC.gp.gp_Vec2d.getCPtr(V2));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Extends D2 with V3; all four objects keep their managed references and are passed by
      /// native pointer in that order.
      /// </summary>
      public virtual void D3(double U, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1, ref OCC.gp.gp_Vec2d V2, ref OCC.gp.gp_Vec2d V3) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_D3(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1), OCC.gp.gp_Vec2d.getCPtr(V2), OCC.gp.gp_Vec2d.getCPtr(V3));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// U and N go to native code without any managed check, and the result is wrapped as a new
      /// owning gp_Vec2d.
      /// </summary>
      public virtual OCC.gp.gp_Vec2d DN(double U, int N) { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_DN(swigCPtr, U, N);
        OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      /// <summary>
      /// Forwards R3d unchanged and returns the native double directly.
      /// </summary>
      public virtual double Resolution(double R3d) { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Resolution(swigCPtr, R3d);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// Cast from the native int to GeomAbs_CurveType without a range check, in the same way as
      /// Continuity.
      /// </summary>
      public virtual OCC.GeomAbs.GeomAbs_CurveType GetCurveType() { OCC.GeomAbs.GeomAbs_CurveType result = (OCC.GeomAbs.GeomAbs_CurveType)OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_GetCurveType(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// Line, Circle, Ellipse, Hyperbola and Parabola each wrap the returned pointer as a new
      /// owning object on every call. No managed check here ties the call to the value of
      /// GetCurveType.
      /// </summary>
      public virtual OCC.gp.gp_Lin2d Line() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Line(swigCPtr);
        OCC.gp.gp_Lin2d ret = new OCC.gp.gp_Lin2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public virtual OCC.gp.gp_Circ2d Circle() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Circle(swigCPtr);
        OCC.gp.gp_Circ2d ret = new OCC.gp.gp_Circ2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public virtual OCC.gp.gp_Elips2d Ellipse() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Ellipse(swigCPtr);
        OCC.gp.gp_Elips2d ret = new OCC.gp.gp_Elips2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public virtual OCC.gp.gp_Hypr2d Hyperbola() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Hyperbola(swigCPtr);
        OCC.gp.gp_Hypr2d ret = new OCC.gp.gp_Hypr2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public virtual OCC.gp.gp_Parab2d Parabola() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Parabola(swigCPtr);
        OCC.gp.gp_Parab2d ret = new OCC.gp.gp_Parab2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      /// <summary>
      /// Degree, IsRational, NbPoles, NbKnots and NbSamples return the native value with no managed
      /// processing.
      /// </summary>
      public virtual int Degree() { int result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Degree(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public virtual bool IsRational() { bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_IsRational(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public virtual int NbPoles() { int result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_NbPoles(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public virtual int NbKnots() { int result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_NbKnots(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public virtual int NbSamples() { int result = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_NbSamples(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// Bezier and BSpline wrap the returned pointer as a new owning curve object on every call.
      /// </summary>
      public virtual OCC.Geom2d.Geom2d_BezierCurve Bezier() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Bezier(swigCPtr);
        OCC.Geom2d.Geom2d_BezierCurve ret = new OCC.Geom2d.Geom2d_BezierCurve(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public virtual OCC.Geom2d.Geom2d_BSplineCurve BSpline() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_BSpline(swigCPtr);
        OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      /// <summary>
      /// Passes T's native pointer to the native cast and always wraps the result as a plain,
      /// owning Adaptor2d_Curve2d.
      /// </summary>
      public static new  Adaptor2d_Curve2d DownCast(OCC.Standard.Standard_Transient T) { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T));
        Adaptor2d_Curve2d ret = new Adaptor2d_Curve2d(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public new static OCC.Standard.Standard_Type TypeOf() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_TypeOf();
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      /// <summary>
      /// Creates a native adaptor with no arguments and chains to the pointer constructor with
      /// ownership true. The pending check runs only after the wrapper exists.
      /// </summary>
      public Adaptor2d_Curve2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Adaptor2d_Curve2d(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }
}
