/*
 * Wraps a native plate-surface builder behind a pointer handle and forwards every call to a
 * P/Invoke entry point, passing that pointer first. After each native call the code checks
 * SWIGPendingException and rethrows any error the native side recorded, so failures surface as
 * managed exceptions on the same call. Constructors fall into three families: curve arrays with
 * integer arrays, an initial surface, or scalar settings only. Each one creates the native object
 * and chains to the (IntPtr, true) constructor, so the wrapper owns it. The remaining methods
 * split into setup calls, the two Perform overloads and result queries, and Dispose or the
 * finalizer releases the native object once.
 */
namespace OCC.GeomPlate {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance stands for one native builder, and every instance method uses the same pointer
/// until Dispose clears it.
/// </summary>
public class GeomPlate_BuildPlateSurface : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of each P/Invoke call. It becomes a zero handle after Dispose, so any later method
  /// call passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when Dispose must delete the native object. Dispose clears it before deleting, so
  /// that step runs at most once per instance.
  /// </summary>
  protected bool  swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the owner here keeps it from being collected while
  /// this wrapper still points into memory it controls.
  /// </summary>
  protected Object swigParent;

  /// <summary>
  /// Wraps an existing pointer without keeping a parent; cMemoryOwn alone decides whether Dispose
  /// deletes the native object.
  /// </summary>
  public GeomPlate_BuildPlateSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Parent is ignored when cMemoryOwn is true, because an owning wrapper controls its native
  /// object's lifetime itself.
  /// </summary>
  public GeomPlate_BuildPlateSurface(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the call throwing NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(GeomPlate_BuildPlateSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; ownership is
  /// then honoured during collection.
  /// </summary>
  ~GeomPlate_BuildPlateSurface() {
    Dispose();
  }
  
  /// <summary>
  /// The lock on this serialises Dispose calls with each other. A second call finds the zero handle
  /// and only repeats SuppressFinalize, and a non-owning wrapper just drops its pointer without
  /// deleting anything.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a re-entrant or repeated call cannot free the same
          // native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomPlate_BuildPlateSurface(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so the wrapper never reaches that
        // native memory again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Curve-based family: NPoints, TabCurve and Tang go through Standard_Transient.getCPtr, so null
  /// arrays arrive as zero pointers. The native object is created and wrapped by the chained
  /// constructor before this body runs. If creation recorded an error, the throw here means the
  /// caller never receives the instance, and the finalizer later handles the owned pointer.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.TColStd.TColStd_HArray1OfInteger NPoints, GeomPlate_HArray1OfHCurve TabCurve, OCC.TColStd.TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv, bool Anisotropie) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(NPoints), OCC.Standard.Standard_Transient.getCPtr(TabCurve), OCC.Standard.Standard_Transient.getCPtr(Tang), Degree, NbIter, Tol2d, Tol3d, TolAng, TolCurv, Anisotropie), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the fullest curve overload minus Anisotropie; each shorter overload calls its own
  /// native entry point, so omitted trailing values are decided on the native side.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.TColStd.TColStd_HArray1OfInteger NPoints, GeomPlate_HArray1OfHCurve TabCurve, OCC.TColStd.TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(NPoints), OCC.Standard.Standard_Transient.getCPtr(TabCurve), OCC.Standard.Standard_Transient.getCPtr(Tang), Degree, NbIter, Tol2d, Tol3d, TolAng, TolCurv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops TolCurv and Anisotropie; the remaining arguments pass through in the same order.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.TColStd.TColStd_HArray1OfInteger NPoints, GeomPlate_HArray1OfHCurve TabCurve, OCC.TColStd.TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d, double Tol3d, double TolAng) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(NPoints), OCC.Standard.Standard_Transient.getCPtr(TabCurve), OCC.Standard.Standard_Transient.getCPtr(Tang), Degree, NbIter, Tol2d, Tol3d, TolAng), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops TolAng as well, keeping the arrays, Degree, NbIter, Tol2d and Tol3d.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.TColStd.TColStd_HArray1OfInteger NPoints, GeomPlate_HArray1OfHCurve TabCurve, OCC.TColStd.TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d, double Tol3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(NPoints), OCC.Standard.Standard_Transient.getCPtr(TabCurve), OCC.Standard.Standard_Transient.getCPtr(Tang), Degree, NbIter, Tol2d, Tol3d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only Tol2d among the tolerances.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.TColStd.TColStd_HArray1OfInteger NPoints, GeomPlate_HArray1OfHCurve TabCurve, OCC.TColStd.TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(NPoints), OCC.Standard.Standard_Transient.getCPtr(TabCurve), OCC.Standard.Standard_Transient.getCPtr(Tang), Degree, NbIter, Tol2d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No tolerances are passed; only the three arrays, Degree and NbIter.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.TColStd.TColStd_HArray1OfInteger NPoints, GeomPlate_HArray1OfHCurve TabCurve, OCC.TColStd.TColStd_HArray1OfInteger Tang, int Degree, int NbIter) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(NPoints), OCC.Standard.Standard_Transient.getCPtr(TabCurve), OCC.Standard.Standard_Transient.getCPtr(Tang), Degree, NbIter), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest curve-based form: the three arrays and Degree.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.TColStd.TColStd_HArray1OfInteger NPoints, GeomPlate_HArray1OfHCurve TabCurve, OCC.TColStd.TColStd_HArray1OfInteger Tang, int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(NPoints), OCC.Standard.Standard_Transient.getCPtr(TabCurve), OCC.Standard.Standard_Transient.getCPtr(Tang), Degree), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface-based family: Surf replaces the curve arrays and NbPtsOnCur appears. A null Surf
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv, bool Anisotropie) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng, TolCurv, Anisotropie), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface form without Anisotropie.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_8(OCC.Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng, TolCurv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface form without TolCurv and Anisotropie.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_9(OCC.Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface form passing Tol2d and Tol3d as its only tolerances.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_10(OCC.Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface form passing Tol2d only.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_11(OCC.Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface form with Degree, NbPtsOnCur and NbIter, and no tolerances.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_12(OCC.Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface form with Degree and NbPtsOnCur.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_13(OCC.Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface form with Degree only.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf, int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_14(OCC.Standard.Standard_Transient.getCPtr(Surf), Degree), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the surface is passed; every other setting comes from the native side.
  /// </summary>
  public GeomPlate_BuildPlateSurface(OCC.Geom.Geom_Surface Surf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_15(OCC.Standard.Standard_Transient.getCPtr(Surf)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameter-only family: no curves or surface are given here, so constraints and an initial
  /// surface can be supplied later through Add and LoadInitSurface.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv, bool Anisotropie) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_16(Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng, TolCurv, Anisotropie), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameter-only form without Anisotropie.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_17(Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng, TolCurv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameter-only form ending at TolAng.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_18(Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameter-only form ending at Tol3d.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_19(Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameter-only form ending at Tol2d.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_20(Degree, NbPtsOnCur, NbIter, Tol2d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameter-only form with Degree, NbPtsOnCur and NbIter.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_21(Degree, NbPtsOnCur, NbIter), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameter-only form with Degree and NbPtsOnCur.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_22(Degree, NbPtsOnCur), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameter-only form with Degree alone.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_23(Degree), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments at all; the native default constructor decides every setting.
  /// </summary>
  public GeomPlate_BuildPlateSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_24(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards straight to the native Init on this builder. Any error it records is rethrown before
  /// the method returns.
  /// </summary>
  public void Init() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Init(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surf goes through Standard_Transient.getCPtr, so passing null sends a zero pointer rather than
  /// failing in managed code.
  /// </summary>
  public void LoadInitSurface(OCC.Geom.Geom_Surface Surf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_LoadInitSurface(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Surf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Curve-constraint overload, bound to native entry __SWIG_0. C# picks between the two Add
  /// overloads by the argument's static type, so a value typed as a common base would not compile
  /// against either.
  /// </summary>
  public void Add(GeomPlate_CurveConstraint Cont) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Add__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Cont));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// NbBounds is passed unchanged; any range check happens natively and would surface as the
  /// rethrown pending exception.
  /// </summary>
  public void SetNbBounds(int NbBounds) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_SetNbBounds(swigCPtr, NbBounds);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point-constraint overload, bound to native entry __SWIG_1 and otherwise identical in flow to
  /// the curve overload.
  /// </summary>
  public void Add(GeomPlate_PointConstraint Cont) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Add__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Cont));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The progress range is passed by its own getCPtr, so a null theProgress becomes a zero pointer.
  /// </summary>
  public void Perform(OCC.Message.Message_ProgressRange theProgress) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same solve step without a progress argument, through a separate native entry point.
  /// </summary>
  public void Perform() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a fresh GeomPlate_CurveConstraint with the ownership
  /// flag set to true. Two calls therefore yield two distinct managed objects; order is passed
  /// through unchanged.
  /// </summary>
  public GeomPlate_CurveConstraint CurveConstraint(int order) {
    GeomPlate_CurveConstraint ret = new GeomPlate_CurveConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_CurveConstraint(swigCPtr, order), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors CurveConstraint for point constraints: a new wrapper on every call, ownership flag
  /// true, and order forwarded as given.
  /// </summary>
  public GeomPlate_PointConstraint PointConstraint(int order) {
    GeomPlate_PointConstraint ret = new GeomPlate_PointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_PointConstraint(swigCPtr, order), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seq2d is never reassigned here despite being a ref parameter. Only its native pointer is
  /// passed, so results appear solely through the native sequence the caller's object already
  /// wraps.
  /// </summary>
  public void Disc2dContour(int nbp, ref OCC.TColgp.TColgp_SequenceOfXY Seq2d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Disc2dContour(swigCPtr, nbp, OCC.TColgp.TColgp_SequenceOfXY.getCPtr(Seq2d));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as Disc2dContour, with iordre passed as an extra integer and a sequence of XYZ
  /// values.
  /// </summary>
  public void Disc3dContour(int nbp, int iordre, ref OCC.TColgp.TColgp_SequenceOfXYZ Seq3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Disc3dContour(swigCPtr, nbp, iordre, OCC.TColgp.TColgp_SequenceOfXYZ.getCPtr(Seq3d));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag as is; the pending-exception check runs before the value is handed
  /// back.
  /// </summary>
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new wrapper around the returned pointer on each call, with ownership flag true.
  /// </summary>
  public GeomPlate_Surface Surface() {
    GeomPlate_Surface ret = new GeomPlate_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Surface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping pattern as Surface, but the result is typed as a plain Geom_Surface.
  /// </summary>
  public OCC.Geom.Geom_Surface SurfInit() {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_SurfInit(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning wrapper around the native integer array.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger Sense() {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Sense(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning wrapper around the native curve array.
  /// </summary>
  public OCC.TColGeom2d.TColGeom2d_HArray1OfCurve Curves2d() {
    OCC.TColGeom2d.TColGeom2d_HArray1OfCurve ret = new OCC.TColGeom2d.TColGeom2d_HArray1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Curves2d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Another integer-array query, wrapped the same way as Sense.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger Order() {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Order(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload bound to entry __SWIG_0; the Index overload below uses __SWIG_1.
  /// </summary>
  public double G0Error() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G0Error__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless G1 query, bound to entry __SWIG_0 like G0Error.
  /// </summary>
  public double G1Error() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G1Error__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless G2 query, following the same pattern.
  /// </summary>
  public double G2Error() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G2Error__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index is forwarded without any managed bounds check; an invalid value is handled natively and
  /// reaches the caller only as a rethrown pending exception.
  /// </summary>
  public double G0Error(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G0Error__SWIG_1(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexed G1 query; Index passes through unchecked, as in the G0 overload.
  /// </summary>
  public double G1Error(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G1Error__SWIG_1(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexed G2 query with the same unchecked Index forwarding.
  /// </summary>
  public double G2Error(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G2Error__SWIG_1(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
