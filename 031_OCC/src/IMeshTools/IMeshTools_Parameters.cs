/*
 * Wraps a native set of meshing parameters in a disposable managed object that either owns the
 * native memory or borrows it from a parent. Every property getter and setter reads or writes the
 * native field on each access, with no managed copy kept, and then rethrows any exception the
 * native call left pending. Dispose, reached directly or from the finalizer, frees the native
 * object only when this wrapper owns it and then clears the handle. MakeCopy and the nested CRef
 * struct let callers choose between sharing one native object and taking a separate owning
 * wrapper.
 */
namespace OCC.IMeshTools
{

using System;
using System.Runtime.InteropServices;

public class IMeshTools_Parameters : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while the
  /// pointer is in use by a native call. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, so the parent object stays reachable for as long as this
  /// wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing pointer without recording any parent.
  /// </summary>
  public IMeshTools_Parameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false; an owning wrapper ignores Parent entirely.
  /// </summary>
  public IMeshTools_Parameters(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// a null check here.
  /// </summary>
  public static HandleRef getCPtr(IMeshTools_Parameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~IMeshTools_Parameters() {
    Dispose();
  }

  /// <summary>
  /// Worked case: first call on an owning wrapper with a live handle clears swigCMemOwn, deletes
  /// once, zeroes the handle; a second call sees the zero handle and skips straight to
  /// SuppressFinalize. A non-owning wrapper only has its handle zeroed, and the native object is
  /// left alone. The lock serialises concurrent callers, including the finalizer thread.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so a repeated or concurrent Dispose cannot delete
          // the same object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IMeshTools_Parameters(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the block, whether or not this wrapper
        // owned the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so the finalizer never runs after any
      // explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native parameter set and chains to the pointer constructor with ownership
  /// true, so this wrapper deletes it on Dispose.
  /// </summary>
  public IMeshTools_Parameters() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IMeshTools_Parameters(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: takes no instance pointer and returns the value straight from the native side.
  /// </summary>
  public static double RelMinSize() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_RelMinSize();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses the boundary as an int in both directions, so a value outside
  /// IMeshTools_MeshAlgoType can be written or read back by casting.
  /// </summary>
  public IMeshTools_MeshAlgoType MeshAlgo { 
    get {
      IMeshTools_MeshAlgoType ret = (IMeshTools_MeshAlgoType)OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_MeshAlgo_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_MeshAlgo_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Like the other value properties, this has no managed backing field; writes land in the native
  /// object at once and are seen by every wrapper sharing that pointer.
  /// </summary>
  public double Angle { 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_Angle_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_Angle_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Reads go to the native object each time, so a value changed through another wrapper of the
  /// same pointer shows up here.
  /// </summary>
  public double Deflection { 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_Deflection_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_Deflection_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public double AngleInterior { 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_AngleInterior_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_AngleInterior_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public double DeflectionInterior { 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_DeflectionInterior_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_DeflectionInterior_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public double MinSize { 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_MinSize_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_MinSize_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Boolean properties pass a C# bool straight to the native setter and getter, with the same
  /// pending-exception check as the numeric ones.
  /// </summary>
  public bool InParallel { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_InParallel_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_InParallel_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool Relative { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_Relative_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_Relative_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool InternalVerticesMode { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_InternalVerticesMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_InternalVerticesMode_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool ControlSurfaceDeflection { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_ControlSurfaceDeflection_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_ControlSurfaceDeflection_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool EnableControlSurfaceDeflectionAllSurfaces { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_EnableControlSurfaceDeflectionAllSurfaces_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_EnableControlSurfaceDeflectionAllSurfaces_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool CleanModel { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_CleanModel_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_CleanModel_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool AdjustMinSize { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_AdjustMinSize_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_AdjustMinSize_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool ForceFaceDeflection { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_ForceFaceDeflection_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_ForceFaceDeflection_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool AllowQualityDecrease { 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_AllowQualityDecrease_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_AllowQualityDecrease_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Returns a new wrapper flagged as owning the returned pointer; disposing it is the caller's job
  /// and does not touch this wrapper's handle.
  /// </summary>
  public IMeshTools_Parameters MakeCopy() {
    IMeshTools_Parameters ret = new IMeshTools_Parameters(OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshTools_Parameters_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a wrapper so a caller can pick sharing or copying later: AsReference returns the same
  /// wrapper, AsCopy asks it for MakeCopy.
  /// </summary>
  public struct CRef {
    public IMeshTools_Parameters Ptr;
    /// <summary>
    /// Chaining to this() gives every field its default before Ptr is assigned.
    /// </summary>
    public CRef(IMeshTools_Parameters ptr) : this()
    {
      Ptr = ptr;
    }

    /// <summary>
    /// Returns the stored wrapper itself, so changes through it reach the same native object.
    /// </summary>
    public IMeshTools_Parameters AsReference() {
      return Ptr;
    }

    public IMeshTools_Parameters AsCopy() {
      // A default CRef has a null Ptr, and this call then throws NullReferenceException.
      return Ptr.MakeCopy();
    }

  }

}

}
