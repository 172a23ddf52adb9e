/*
 * Wraps a native two-dimensional box object in a managed class. Each instance holds a HandleRef to
 * the native pointer and a flag saying whether this wrapper owns that pointer and must delete it.
 * Every public operation passes swigCPtr and any argument handles to a matching
 * OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException and rethrows any error the
 * native side recorded before returning a result. Methods that produce a new box (Transformed,
 * MakeCopy) wrap the returned pointer as owned, and Dispose, whether called directly or from the
 * finalizer, deletes an owned native object at most once.
 */
namespace OCC.Bnd {

using System;
using System.Runtime.InteropServices;

public class Bnd_Box2d : global::System.IDisposable {
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before calling
  /// delete_Bnd_Box2d, so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of a borrowed pointer, so the garbage collector keeps that owner, and with it
  /// the native memory, alive as long as this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, Dispose only forgets the handle and
  /// leaves the memory to whoever owns it.
  /// </summary>
  public Bnd_Box2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Bnd_Box2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Parent is stored only for non-owning wrappers, because an owning wrapper controls its own
    // native lifetime and needs no anchor.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives native calls the raw handle; a null wrapper maps to a zero handle instead of throwing,
  /// so null arguments reach the native side as null pointers.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Bnd_Box2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
  /// P/Invoke call using the pointer is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Runs only for wrappers that were never disposed explicitly; it reuses Dispose, whose checks
  /// make a second run harmless.
  /// </summary>
  ~Bnd_Box2d() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and the finalizer, or two threads, from both testing the
    // owning flag before either clears it.
    lock(this) {
      // A zero handle means the object was already released, so repeated calls skip straight to
      // SuppressFinalize.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_Box2d(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the memory, so later calls on a
        // disposed wrapper pass a null pointer rather than a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once cleanup is done the finalizer has nothing left to do, so it is suppressed.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native constructor runs inside the chained constructor call, so the wrapper already owns
  /// the new pointer by the time the pending-exception check below can throw.
  /// </summary>
  public Bnd_Box2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Box2d(), true) {
    // Errors raised during the native call are parked in SWIGPendingException and rethrown here as
    // managed exceptions; every method below repeats this check right after its native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWhole() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_SetWhole(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVoid() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_SetVoid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(OCC.gp.gp_Pnt2d thePnt) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Set__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(thePnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(OCC.gp.gp_Pnt2d thePnt, OCC.gp.gp_Dir2d theDir) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Set__SWIG_1(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(thePnt), OCC.gp.gp_Dir2d.getCPtr(theDir));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four doubles are passed in the order Xmin, Ymin, Xmax, Ymax; the two-argument overload
  /// below passes a single X, Y pair instead.
  /// </summary>
  public void Update(double aXmin, double aYmin, double aXmax, double aYmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Update__SWIG_0(swigCPtr, aXmin, aYmin, aXmax, aYmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update(double X, double Y) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Update__SWIG_1(swigCPtr, X, Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetGap() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_GetGap(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGap(double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_SetGap(swigCPtr, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Enlarge(double theTol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Enlarge(swigCPtr, theTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call gets references to the caller's four variables, and whatever it writes there
  /// is visible after return; being ref rather than out, they must be assigned before the call.
  /// </summary>
  public void Get(ref double aXmin, ref double aYmin, ref double aXmax, ref double aYmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Get(swigCPtr, ref aXmin, ref aYmin, ref aXmax, ref aYmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenXmin() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_OpenXmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenXmax() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_OpenXmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenYmin() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_OpenYmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenYmax() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_OpenYmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsOpenXmin() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOpenXmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenXmax() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOpenXmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenYmin() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOpenYmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenYmax() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOpenYmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsWhole() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsWhole(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVoid() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsVoid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership set, so the caller must dispose the result or
  /// leave it to the finalizer to delete.
  /// </summary>
  public Bnd_Box2d Transformed(OCC.gp.gp_Trsf2d T) {
    Bnd_Box2d ret = new Bnd_Box2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Transformed(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(Bnd_Box2d Other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Add__SWIG_0(swigCPtr, Bnd_Box2d.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.gp.gp_Pnt2d thePnt) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Add__SWIG_1(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(thePnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.gp.gp_Pnt2d thePnt, OCC.gp.gp_Dir2d theDir) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Add__SWIG_2(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(thePnt), OCC.gp.gp_Dir2d.getCPtr(theDir));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.gp.gp_Dir2d D) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Add__SWIG_3(swigCPtr, OCC.gp.gp_Dir2d.getCPtr(D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IsOut overloads differ only in which native entry point they call and which argument
  /// handles they pass; each returns the native answer unchanged after the exception check.
  /// </summary>
  public bool IsOut(OCC.gp.gp_Pnt2d P) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOut__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(OCC.gp.gp_Lin2d theL) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOut__SWIG_1(swigCPtr, OCC.gp.gp_Lin2d.getCPtr(theL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(OCC.gp.gp_Pnt2d theP0, OCC.gp.gp_Pnt2d theP1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOut__SWIG_2(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP0), OCC.gp.gp_Pnt2d.getCPtr(theP1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(Bnd_Box2d Other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOut__SWIG_3(swigCPtr, Bnd_Box2d.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(Bnd_Box2d theOther, OCC.gp.gp_Trsf2d theTrsf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOut__SWIG_4(swigCPtr, Bnd_Box2d.getCPtr(theOther), OCC.gp.gp_Trsf2d.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arguments are marshalled in the order T1, Other, T2, matching the parameter order of
  /// IsOut__SWIG_5.
  /// </summary>
  public bool IsOut(OCC.gp.gp_Trsf2d T1, Bnd_Box2d Other, OCC.gp.gp_Trsf2d T2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_IsOut__SWIG_5(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(T1), Bnd_Box2d.getCPtr(Other), OCC.gp.gp_Trsf2d.getCPtr(T2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquareExtent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_SquareExtent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy belongs to the new wrapper, and this is the path CRef.AsCopy uses to detach a box
  /// from the object it came from.
  /// </summary>
  public Bnd_Box2d MakeCopy() {
    Bnd_Box2d ret = new Bnd_Box2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds a box returned by reference: AsReference hands back the same wrapper, so changes act on
  /// the native object Ptr refers to, while AsCopy returns a separately owned duplicate made by
  /// MakeCopy.
  /// </summary>
  public struct CRef {
    public Bnd_Box2d Ptr;
    public CRef(Bnd_Box2d ptr) { this.Ptr = ptr; }
    public Bnd_Box2d AsReference() { return this.Ptr;}
    /// <summary>
    /// A default CRef has a null Ptr, and calling AsCopy on it throws NullReferenceException.
    /// </summary>
    public Bnd_Box2d AsCopy() { return this.Ptr.MakeCopy();}
  }
}
}
