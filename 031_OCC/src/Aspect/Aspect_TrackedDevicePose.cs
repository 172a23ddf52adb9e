/*
 * Holds one native pose record with the fields Orientation, Velocity, AngularVelocity, IsValidPose
 * and IsConnectedDevice. Each field is a property whose setter and getter call straight into
 * native accessors. The parameterless constructor allocates an owned native record, while the
 * pointer constructors wrap an existing one, owned or borrowed. After each native call, any
 * pending native exception is rethrown before the result is used. Dispose and the finalizer share
 * one path, which deletes the native record only when it is owned. CRef lets callers choose
 * between the wrapper itself and an owned copy made by MakeCopy.
 */
namespace OCC.Aspect {
public class Aspect_TrackedDevicePose : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper is responsible for deleting the native record. Wrappers handed out for
  /// elements of an array or iterator are created with this false.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  public Aspect_TrackedDevicePose(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Aspect_TrackedDevicePose(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // A borrowed wrapper keeps its parent so the object that owns the native record cannot be
    // collected first. Owning wrappers skip this.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null becomes a zero handle, which is how a null pose is passed to native calls such as the
  /// array's SetValue or Init.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_TrackedDevicePose obj) {
	if (obj != null)
	{
		return obj.swigCPtr;
	} else {
		return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
  }

  ~Aspect_TrackedDevicePose() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking and zeroing the handle make Dispose repeatable. A second call, or the finalizer
    // after an explicit Dispose, finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no path can reach the delete a second
          // time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_TrackedDevicePose(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public OCC.gp.gp_Trsf Orientation {
    set {
       // getCPtr turns a null value into a zero handle, so assigning null hands the native setter
       // a null pointer.
       OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_Orientation_set(swigCPtr, OCC.gp.gp_Trsf.getCPtr(value));
       if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_Orientation_get(swigCPtr);
      // A zero pointer yields null. Otherwise the result is a non-owning wrapper built without a
      // parent, so it never deletes the field and does not keep this pose wrapper reachable.
      OCC.gp.gp_Trsf ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.gp.gp_Trsf(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OCC.gp.gp_Vec Velocity {
    set {
       // Same pattern as Orientation: the value goes by handle, and null goes as a zero handle.
       OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_Velocity_set(swigCPtr, OCC.gp.gp_Vec.getCPtr(value));
       if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_Velocity_get(swigCPtr);
      // As with Orientation, the result is null for a zero pointer, otherwise a non-owning wrapper
      // with no parent link.
      OCC.gp.gp_Vec ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.gp.gp_Vec(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OCC.gp.gp_Vec AngularVelocity {
    set {
       OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_AngularVelocity_set(swigCPtr, OCC.gp.gp_Vec.getCPtr(value));
       if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_AngularVelocity_get(swigCPtr);
      // Same rule as Velocity: a borrowed, parentless wrapper, or null.
      OCC.gp.gp_Vec ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.gp.gp_Vec(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsValidPose {
    set {
      // Plain booleans are passed by value, so no handle conversion or ownership is involved.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_IsValidPose_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_IsValidPose_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsConnectedDevice {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_IsConnectedDevice_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_IsConnectedDevice_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public Aspect_TrackedDevicePose() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TrackedDevicePose(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_TrackedDevicePose MakeCopy() {
    // The pointer from the native copy is wrapped as owned. The copy is therefore deleted when its
    // own wrapper is disposed, not with this one.
    Aspect_TrackedDevicePose ret = new Aspect_TrackedDevicePose(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePose_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned by the ChangeValue-style members of the array and iterator wrappers. AsReference
  /// gives back the wrapped non-owning object, and AsCopy calls MakeCopy to produce an owned one.
  /// </summary>
  public struct CRef {
    public Aspect_TrackedDevicePose Ptr;
    public CRef(Aspect_TrackedDevicePose ptr) { this.Ptr = ptr; }
    public Aspect_TrackedDevicePose AsReference() { return this.Ptr; }
    public Aspect_TrackedDevicePose AsCopy() { return this.Ptr.MakeCopy(); }
  };
}

}
