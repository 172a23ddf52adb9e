/*
 * Wraps two native shape-analysis objects in managed classes whose methods pass their arguments to
 * an OCCwrapCSharpPINVOKE entry point and then rethrow any exception the native layer left
 * pending. ShapeAnalysis_FreeBoundsProperties keeps one native instance behind swigCPtr. A shape
 * reaches it through a constructor or an Init overload, and Perform, the counts, the sequences and
 * the single-bound getters all act on that same handle. ShapeAnalysis_Geom offers two static calls
 * that take caller-supplied arrays and output objects, plus a constructor for an instance. In both
 * classes, a wrapper holding the ownership flag deletes its native object at most once, while a
 * borrowing wrapper only drops its pointer.
 */
namespace OCC.ShapeAnalysis {

using OCC.SWIG;
using OCC.TopoDS;
using OCC.TopTools;
using OCC.Standard;
using OCC.TopLoc;
using OCC.NCollection;
using OCC.TCollection;
using OCC.TColgp;
using OCC.gp;
using OCC.TColStd;
using OCC.Message;
using OCC.Geom;
using OCC.GeomAbs;
using OCC.Geom2d;
using OCC.Adaptor3d;
using OCC.Adaptor2d;
using OCC.BRep;
using OCC.BRepBuilderAPI;
using OCC.ProjLib;
using OCC.GProp;
using OCC.math;

/// <summary>
/// Managed handle over one native object; every instance method passes swigCPtr as the first
/// argument, so all calls on one wrapper act on the same native state.
/// </summary>
public class ShapeAnalysis_FreeBoundsProperties : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// length of each native call that receives it; after Dispose it holds a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so a
  /// second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, holding a reference to the owning object so that it stays
  /// reachable as long as this view does.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false this wrapper never deletes it.
  /// </summary>
  public ShapeAnalysis_FreeBoundsProperties(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeAnalysis_FreeBoundsProperties(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // The parent is kept only when not owning, because an owning wrapper does not depend on
      // another object's lifetime.
      if (!cMemoryOwn) {
          this.swigParent = Parent;
      }
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so passing null to any method sends a null native
  /// pointer instead of throwing in managed code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeAnalysis_FreeBoundsProperties obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose when the caller never did, so an owned native object is still
  /// released.
  /// </summary>
  ~ShapeAnalysis_FreeBoundsProperties() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps Dispose and the finalizer, or two Dispose calls, from both seeing a live
    // handle and deleting the same object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if that call throws, a later
          // Dispose will not try to delete again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_FreeBoundsProperties(swigCPtr);
        }
        // Zeroing the handle makes any further Dispose a no-op; borrowed pointers reach this line
        // without being deleted.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called on every path, including an already-disposed handle, so the finalizer never runs
      // after an explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Creates an empty native instance owned by this wrapper; a shape can be supplied later
    /// through Init.
    /// </summary>
    public ShapeAnalysis_FreeBoundsProperties() : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundsProperties__SWIG_0(), true) {
      // The pending check runs after the chained constructor has stored the pointer, so a native
      // error surfaces as a managed exception thrown from this constructor.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fullest constructor; the shorter overloads below call separate native entry points, so any
    /// value for an omitted argument is chosen on the native side, not in C#.
    /// </summary>
    public ShapeAnalysis_FreeBoundsProperties(OCC.TopoDS.TopoDS_Shape shape, double tolerance, bool splitclosed, bool splitopen) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundsProperties__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tolerance, splitclosed, splitopen), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeAnalysis_FreeBoundsProperties(OCC.TopoDS.TopoDS_Shape shape, double tolerance, bool splitclosed) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundsProperties__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tolerance, splitclosed), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeAnalysis_FreeBoundsProperties(OCC.TopoDS.TopoDS_Shape shape, double tolerance) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundsProperties__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tolerance), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes the two flags without a tolerance; the native overload _SWIG_4 fills in the tolerance
    /// itself.
    /// </summary>
    public ShapeAnalysis_FreeBoundsProperties(OCC.TopoDS.TopoDS_Shape shape, bool splitclosed, bool splitopen) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundsProperties__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), splitclosed, splitopen), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeAnalysis_FreeBoundsProperties(OCC.TopoDS.TopoDS_Shape shape, bool splitclosed) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundsProperties__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), splitclosed), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeAnalysis_FreeBoundsProperties(OCC.TopoDS.TopoDS_Shape shape) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundsProperties__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(shape)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reloads the existing native instance with a new shape and settings instead of allocating a
    /// new object; the overloads mirror the constructors one for one.
    /// </summary>
    public void Init(OCC.TopoDS.TopoDS_Shape shape, double tolerance, bool splitclosed, bool splitopen) {
      OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tolerance, splitclosed, splitopen);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(OCC.TopoDS.TopoDS_Shape shape, double tolerance, bool splitclosed) {
      OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Init__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tolerance, splitclosed);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(OCC.TopoDS.TopoDS_Shape shape, double tolerance) {
      OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Init__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tolerance);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(OCC.TopoDS.TopoDS_Shape shape, bool splitclosed, bool splitopen) {
      OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Init__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), splitclosed, splitopen);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(OCC.TopoDS.TopoDS_Shape shape, bool splitclosed) {
      OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Init__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), splitclosed);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Shape-only Init; tolerance and both flags are left to the native overload _SWIG_5.
    /// </summary>
    public void Init(OCC.TopoDS.TopoDS_Shape shape) {
      OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Init__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs the native analysis on the loaded shape and returns its success flag; the flag is read
    /// before the pending-exception check, so it is discarded whenever an exception is thrown.
    /// </summary>
    public bool Perform() {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Perform(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the native loaded state, letting a caller check whether a shape has been set before
    /// calling Perform.
    /// </summary>
    public bool IsLoaded() {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_IsLoaded(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned pointer with the ownership flag set, so the returned TopoDS_Shape is a
    /// separate wrapper with its own lifetime, disposed apart from this object.
    /// </summary>
    public OCC.TopoDS.TopoDS_Shape Shape() {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Shape(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Tolerance() {
      double ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_Tolerance(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each count is read live from the native object, so its value follows the most recent Init
    /// and Perform on this handle.
    /// </summary>
    public int NbFreeBounds() {
      int ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_NbFreeBounds(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbClosedFreeBounds() {
      int ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_NbClosedFreeBounds(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbOpenFreeBounds() {
      int ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_NbOpenFreeBounds(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The sequence wrapper is created with ownership true; callers should dispose it like any
    /// other owning wrapper.
    /// </summary>
    public ShapeAnalysis_HSequenceOfFreeBounds ClosedFreeBounds() {
      ShapeAnalysis_HSequenceOfFreeBounds ret = new ShapeAnalysis_HSequenceOfFreeBounds(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_ClosedFreeBounds(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ShapeAnalysis_HSequenceOfFreeBounds OpenFreeBounds() {
      ShapeAnalysis_HSequenceOfFreeBounds ret = new ShapeAnalysis_HSequenceOfFreeBounds(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_OpenFreeBounds(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The index is passed through unchecked in managed code; any range check happens on the native
    /// side and surfaces only as a pending exception.
    /// </summary>
    public ShapeAnalysis_FreeBoundData ClosedFreeBound(int index) {
      ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_ClosedFreeBound(swigCPtr, index), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ShapeAnalysis_FreeBoundData OpenFreeBound(int index) {
      ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_OpenFreeBound(swigCPtr, index), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native dispatch step with a boolean result; it takes no arguments and works only on the
    /// state already held by this handle.
    /// </summary>
    public bool DispatchBounds() {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_DispatchBounds(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The prec value goes straight to the native call; the parameterless overload below uses a
    /// separate entry point and leaves the precision to the native side.
    /// </summary>
    public bool CheckContours(double prec) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_CheckContours__SWIG_0(swigCPtr, prec);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckContours() {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_CheckContours__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckNotches(double prec) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_CheckNotches__SWIG_0(swigCPtr, prec);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckNotches() {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_CheckNotches__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// fbData is sent through Standard_Transient.getCPtr, so a null fbData becomes a zero pointer
    /// rather than a managed error.
    /// </summary>
    public bool CheckNotches(ShapeAnalysis_FreeBoundData fbData, double prec) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_CheckNotches__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(fbData), prec);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckNotches(ShapeAnalysis_FreeBoundData fbData) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_CheckNotches__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(fbData));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// notch is passed only as a native pointer and is never reassigned here, so any result must be
    /// written into the object the caller passed in; a null notch sends a zero pointer. distMax is
    /// marshalled by reference, so the native value is copied back into the caller's variable.
    /// </summary>
    public bool CheckNotches(OCC.TopoDS.TopoDS_Wire freebound, int num, ref OCC.TopoDS.TopoDS_Wire notch, ref double distMax, double prec) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_CheckNotches__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(freebound), num, OCC.TopoDS.TopoDS_Wire.getCPtr(notch), ref distMax, prec);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the overload above but without prec, which the native entry point _SWIG_5 supplies.
    /// </summary>
    public bool CheckNotches(OCC.TopoDS.TopoDS_Wire freebound, int num, ref OCC.TopoDS.TopoDS_Wire notch, ref double distMax) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_CheckNotches__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(freebound), num, OCC.TopoDS.TopoDS_Wire.getCPtr(notch), ref distMax);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works on a single caller-supplied bound object through its transient pointer; the boolean
    /// comes straight from the native call.
    /// </summary>
    public bool FillProperties(ShapeAnalysis_FreeBoundData fbData, double prec) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_FillProperties__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(fbData), prec);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool FillProperties(ShapeAnalysis_FreeBoundData fbData) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundsProperties_FillProperties__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(fbData));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}


namespace OCC.ShapeAnalysis {

using OCC.SWIG;
using OCC.TopoDS;
using OCC.TopTools;
using OCC.Standard;
using OCC.TopLoc;
using OCC.NCollection;
using OCC.TCollection;
using OCC.TColgp;
using OCC.gp;
using OCC.TColStd;
using OCC.Message;
using OCC.Geom;
using OCC.GeomAbs;
using OCC.Geom2d;
using OCC.Adaptor3d;
using OCC.Adaptor2d;
using OCC.BRep;
using OCC.BRepBuilderAPI;
using OCC.ProjLib;
using OCC.GProp;
using OCC.math;

/// <summary>
/// Same ownership and disposal pattern as the class above; its analysis calls are static and do not
/// use swigCPtr.
/// </summary>
public class ShapeAnalysis_Geom : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public ShapeAnalysis_Geom(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeAnalysis_Geom(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
          this.swigParent = Parent;
      }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeAnalysis_Geom obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeAnalysis_Geom() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_Geom(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// aPln is passed by pointer and never reassigned, so the caller must supply an existing gp_Pln
    /// to receive any result; Dmax is marshalled by reference and copied back after the call.
    /// </summary>
    public static bool NearestPlane(OCC.TColgp.TColgp_Array1OfPnt Pnts, ref OCC.gp.gp_Pln aPln, ref double Dmax) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_Geom_NearestPlane(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(Pnts), OCC.gp.gp_Pln.getCPtr(aPln), ref Dmax);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// coefs travels as a transient pointer and trsf as the pointer of the caller's gp_Trsf, which
    /// this method never reassigns; unit and prec are passed through unchanged.
    /// </summary>
    public static bool PositionTrsf(OCC.TColStd.TColStd_HArray2OfReal coefs, ref OCC.gp.gp_Trsf trsf, double unit, double prec) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_Geom_PositionTrsf(OCC.Standard.Standard_Transient.getCPtr(coefs), OCC.gp.gp_Trsf.getCPtr(trsf), unit, prec);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates an owned native instance; the static methods above do not need one.
    /// </summary>
    public ShapeAnalysis_Geom() : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_Geom(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

}
}
