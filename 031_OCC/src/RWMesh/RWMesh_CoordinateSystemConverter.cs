/*
 * Wraps a native coordinate-system converter in a managed handle and forwards every method to a
 * native entry point in OCCwrapCSharpPINVOKE. The wrapper either owns its native counterpart,
 * which it frees on Dispose or finalization, or only borrows it. Input and output axis systems and
 * length units are set one at a time or all at once through Init. The Transform methods then hand
 * a transformation, position or normal to the native side by handle. After each native call, a
 * pending native error is rethrown as a managed exception before any result is returned.
 */
namespace OCC.RWMesh {
public class RWMesh_CoordinateSystemConverter : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps this object reachable until a native
  /// call that receives it returns, and Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before deletion, so a later
  /// call finds nothing left to delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the parent reference keeps that object reachable for
  /// as long as this wrapper is.
  /// </summary>
  protected object swigParent;
  public RWMesh_CoordinateSystemConverter(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; an owning wrapper ignores it.
  /// </summary>
  public RWMesh_CoordinateSystemConverter(global::System.IntPtr cPtr, bool cMemoryOwn,
      object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer instead of
  /// failing on a managed null reference.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef
      getCPtr(RWMesh_CoordinateSystemConverter obj) {
    return (obj == null)
        ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero)
        : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: Dispose deletes the native object only if swigCMemOwn is still set.
  /// </summary>
  ~RWMesh_CoordinateSystemConverter() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes this with the finalizer and other threads, and after the first call the
  /// handle is zero, so a second call does no native work.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWMesh_CoordinateSystemConverter(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null,
            global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer is never queued again after
      // an explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum goes to the native side as its int value, and the returned axis system is wrapped
  /// with ownership, so disposing the result deletes that native object.
  /// </summary>
  public static OCC.gp.gp_Ax3 StandardCoordinateSystem(RWMesh_CoordinateSystem theSys) {
    OCC.gp.gp_Ax3 ret = new OCC.gp.gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_StandardCoordinateSystem((int)theSys), true);
    // A native error is recorded as pending during the call; this rethrows it here, and the same
    // check follows every native call below.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native converter owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public RWMesh_CoordinateSystemConverter() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWMesh_CoordinateSystemConverter(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double InputLengthUnit() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_InputLengthUnit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInputLengthUnit(double theInputScale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_SetInputLengthUnit(swigCPtr, theInputScale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double OutputLengthUnit() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_OutputLengthUnit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputLengthUnit(double theOutputScale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_SetOutputLengthUnit(swigCPtr, theOutputScale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasInputCoordinateSystem() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_HasInputCoordinateSystem(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership, so disposing the returned gp_Ax3 deletes that native
  /// object.
  /// </summary>
  public OCC.gp.gp_Ax3 InputCoordinateSystem() {
    OCC.gp.gp_Ax3 ret = new OCC.gp.gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_InputCoordinateSystem(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInputCoordinateSystem(OCC.gp.gp_Ax3 theSysFrom) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_SetInputCoordinateSystem__SWIG_0(swigCPtr, OCC.gp.gp_Ax3.getCPtr(theSysFrom));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload for a predefined system; the enum is passed as int, as in StandardCoordinateSystem.
  /// </summary>
  public void SetInputCoordinateSystem(RWMesh_CoordinateSystem theSysFrom) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_SetInputCoordinateSystem__SWIG_1(swigCPtr, (int)theSysFrom);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOutputCoordinateSystem() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_HasOutputCoordinateSystem(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax3 OutputCoordinateSystem() {
    OCC.gp.gp_Ax3 ret = new OCC.gp.gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_OutputCoordinateSystem(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputCoordinateSystem(OCC.gp.gp_Ax3 theSysTo) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_SetOutputCoordinateSystem__SWIG_0(swigCPtr, OCC.gp.gp_Ax3.getCPtr(theSysTo));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOutputCoordinateSystem(RWMesh_CoordinateSystem theSysTo) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_SetOutputCoordinateSystem__SWIG_1(swigCPtr, (int)theSysTo);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both axis systems and both length units in one native call; a null axis argument
  /// reaches it as a zero handle through getCPtr.
  /// </summary>
  public void Init(OCC.gp.gp_Ax3 theInputSystem, double theInputLengthUnit, OCC.gp.gp_Ax3 theOutputSystem, double theOutputLengthUnit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_Init(swigCPtr, OCC.gp.gp_Ax3.getCPtr(theInputSystem), theInputLengthUnit, OCC.gp.gp_Ax3.getCPtr(theOutputSystem), theOutputLengthUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref parameter is never reassigned here; only its handle reaches the native call, so any
  /// change the caller sees is made to the object that handle points to.
  /// </summary>
  public void TransformTransformation(ref OCC.gp.gp_Trsf theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_TransformTransformation(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern for a position: the native call receives the gp_XYZ handle, and the caller's
  /// variable keeps the same wrapper.
  /// </summary>
  public void TransformPosition(ref OCC.gp.gp_XYZ thePos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_TransformPosition(swigCPtr, OCC.gp.gp_XYZ.getCPtr(thePos));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Normals use Graphic3d_Vec3 rather than gp_XYZ but are passed the same way, by handle.
  /// </summary>
  public void TransformNormal(ref OCC.Graphic3d.Graphic3d_Vec3 theNorm) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_CoordinateSystemConverter_TransformNormal(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theNorm));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
