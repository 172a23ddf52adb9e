/*
 * Exposes native shape and geometry helper routines as static methods. Each method converts its
 * arguments to handles with getCPtr, calls a P/Invoke entry point, checks SWIGPendingException and
 * rethrows any queued native error. Results come back in three ways: as plain return values, as
 * ref primitives the native side may write, or as new wrappers marked as owning their pointer. The
 * class can be constructed and disposed like other wrappers, but no member except Dispose touches
 * the instance handle.
 */
namespace OCC.TopOpeBRepTool {
  using System;
  using System.Runtime.InteropServices;

  public class TopOpeBRepTool_ShapeTool : IDisposable {
    /// <summary>
    /// Native pointer for an instance made by the constructor. None of the static helpers read it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native object.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, to keep the given object reachable.
    /// </summary>
    protected object swigParent;

    public TopOpeBRepTool_ShapeTool(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public TopOpeBRepTool_ShapeTool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper ignores Parent.
      if( !cMemoryOwn ) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper gives a zero handle, so native code receives a null pointer.
    /// </summary>
    public static HandleRef getCPtr(TopOpeBRepTool_ShapeTool obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer falls back to Dispose when the instance was never disposed explicitly.
    /// </summary>
    ~TopOpeBRepTool_ShapeTool() {
      Dispose();
    }

    /// <summary>
    /// The ownership flag is cleared before the delete, and the handle is zeroed afterwards. A
    /// second call therefore finds a zero handle and skips the delete, and the lock keeps the
    /// finalizer and an explicit call from overlapping.
    /// </summary>
    public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if(swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopOpeBRepTool_ShapeTool(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }
    /// <summary>
    /// Needs no instance. A null S crosses as a zero handle.
    /// </summary>
    public static double Tolerance(OCC.TopoDS.TopoDS_Shape S) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_Tolerance(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The point is wrapped with ownership true, so every call returns a distinct wrapper
    /// responsible for its own native point.
    /// </summary>
    public static OCC.gp.gp_Pnt Pnt(OCC.TopoDS.TopoDS_Shape S) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_Pnt(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Geom arguments go through Standard_Transient.getCPtr, the base-class accessor, not a
    /// Geom_Curve one. The result is a new wrapper marked as owned.
    /// </summary>
    public static OCC.Geom.Geom_Curve BASISCURVE(OCC.Geom.Geom_Curve C) {
      OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_BASISCURVE__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(C)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Edge overload. It uses TopoDS_Edge.getCPtr and wraps the result the same way.
    /// </summary>
    public static OCC.Geom.Geom_Curve BASISCURVE(OCC.TopoDS.TopoDS_Edge E) {
      OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_BASISCURVE__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Surface counterpart of BASISCURVE, using the same Standard_Transient accessor and an owned
    /// result.
    /// </summary>
    public static OCC.Geom.Geom_Surface BASISSURFACE(OCC.Geom.Geom_Surface S) {
      OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_BASISSURFACE__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(S)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Face overload. The face goes through TopoDS_Face.getCPtr.
    /// </summary>
    public static OCC.Geom.Geom_Surface BASISSURFACE(OCC.TopoDS.TopoDS_Face F) {
      OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_BASISSURFACE__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// All six values are ref, so C# requires the caller to assign them before the call. The native
    /// side can write the periodic flags and bounds back through them, and callers read the results
    /// from their own variables afterwards.
    /// </summary>
    public static void UVBOUNDS(OCC.Geom.Geom_Surface S, ref bool UPeri, ref bool VPeri, ref double Umin, ref double Umax, ref double Vmin, ref double Vmax) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_UVBOUNDS__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(S), ref UPeri, ref VPeri, ref Umin, ref Umax, ref Vmin, ref Vmax);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Face overload with the same six in/out arguments.
    /// </summary>
    public static void UVBOUNDS(OCC.TopoDS.TopoDS_Face F, ref bool UPeri, ref bool VPeri, ref double Umin, ref double Umax, ref double Vmin, ref double Vmax) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_UVBOUNDS__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F), ref UPeri, ref VPeri, ref Umin, ref Umax, ref Vmin, ref Vmax);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// u and v are passed by ref, so the native side can replace them in place. Whatever values
    /// they hold when the call returns are the results.
    /// </summary>
    public static void AdjustOnPeriodic(OCC.TopoDS.TopoDS_Shape S, ref double u, ref double v) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_AdjustOnPeriodic(OCC.TopoDS.TopoDS_Shape.getCPtr(S), ref u, ref v);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both shapes cross as handles, and the native bool is returned unchanged.
    /// </summary>
    public static bool Closed(OCC.TopoDS.TopoDS_Shape S1, OCC.TopoDS.TopoDS_Shape S2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_Closed(OCC.TopoDS.TopoDS_Shape.getCPtr(S1), OCC.TopoDS.TopoDS_Shape.getCPtr(S2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// par is passed by value, so the caller's variable never changes. Any adjusted parameter comes
    /// back only as the return value.
    /// </summary>
    public static double PeriodizeParameter(double par, OCC.TopoDS.TopoDS_Shape EE, OCC.TopoDS.TopoDS_Shape FF) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_PeriodizeParameter(par, OCC.TopoDS.TopoDS_Shape.getCPtr(EE), OCC.TopoDS.TopoDS_Shape.getCPtr(FF));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The orientation checks below forward pairs of handles and return the native bool as is.
    /// </summary>
    public static bool ShapesSameOriented(OCC.TopoDS.TopoDS_Shape S1, OCC.TopoDS.TopoDS_Shape S2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_ShapesSameOriented(OCC.TopoDS.TopoDS_Shape.getCPtr(S1), OCC.TopoDS.TopoDS_Shape.getCPtr(S2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The adaptor arguments go through Standard_Transient.getCPtr. This compiles because
    /// BRepAdaptor_Surface derives from Standard_Transient in this binding.
    /// </summary>
    public static bool SurfacesSameOriented(OCC.BRepAdaptor.BRepAdaptor_Surface S1, OCC.BRepAdaptor.BRepAdaptor_Surface S2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_SurfacesSameOriented(OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool FacesSameOriented(OCC.TopoDS.TopoDS_Shape F1, OCC.TopoDS.TopoDS_Shape F2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_FacesSameOriented(OCC.TopoDS.TopoDS_Shape.getCPtr(F1), OCC.TopoDS.TopoDS_Shape.getCPtr(F2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Curve adaptors use the same base-class accessor as the surface version.
    /// </summary>
    public static bool CurvesSameOriented(OCC.BRepAdaptor.BRepAdaptor_Curve C1, OCC.BRepAdaptor.BRepAdaptor_Curve C2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_CurvesSameOriented(OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool EdgesSameOriented(OCC.TopoDS.TopoDS_Shape E1, OCC.TopoDS.TopoDS_Shape E2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_EdgesSameOriented(OCC.TopoDS.TopoDS_Shape.getCPtr(E1), OCC.TopoDS.TopoDS_Shape.getCPtr(E2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// T and N are declared ref, but only their current handles are passed, so the wrapper never
    /// reassigns either variable. Any output lands in the gp_Dir objects they already refer to, and
    /// a null T or N sends a zero handle. C is a true ref and can be written back; the double
    /// result is returned separately.
    /// </summary>
    public static double EdgeData(OCC.BRepAdaptor.BRepAdaptor_Curve BRAC, double P, ref OCC.gp.gp_Dir T, ref OCC.gp.gp_Dir N, ref double C) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_EdgeData__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(BRAC), P, OCC.gp.gp_Dir.getCPtr(T), OCC.gp.gp_Dir.getCPtr(N), ref C);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape overload. It handles T, N and C exactly as the adaptor overload does.
    /// </summary>
    public static double EdgeData(OCC.TopoDS.TopoDS_Shape E, double P, ref OCC.gp.gp_Dir T, ref OCC.gp.gp_Dir N, ref double C) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_EdgeData__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(E), P, OCC.gp.gp_Dir.getCPtr(T), OCC.gp.gp_Dir.getCPtr(N), ref C);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tol2d is forwarded unchanged. Nothing here checks its sign or size.
    /// </summary>
    public static double Resolution3dU(OCC.Geom.Geom_Surface SU, double Tol2d) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_Resolution3dU(OCC.Standard.Standard_Transient.getCPtr(SU), Tol2d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// V counterpart of Resolution3dU, taking the same two arguments.
    /// </summary>
    public static double Resolution3dV(OCC.Geom.Geom_Surface SU, double Tol2d) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_Resolution3dV(OCC.Standard.Standard_Transient.getCPtr(SU), Tol2d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The surface and face overloads differ only in the handle accessor: Standard_Transient for
    /// the surface, TopoDS_Face for the face.
    /// </summary>
    public static double Resolution3d(OCC.Geom.Geom_Surface SU, double Tol2d) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_Resolution3d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SU), Tol2d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static double Resolution3d(OCC.TopoDS.TopoDS_Face F, double Tol2d) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeTool_Resolution3d__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F), Tol2d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owning constructor. It produces an instance that none of the static methods need.
    /// </summary>
    public TopOpeBRepTool_ShapeTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepTool_ShapeTool(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
