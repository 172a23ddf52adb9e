/*
 * Exposes a native glTF accessor record to managed code, with one property per native field that
 * reads or writes that field on every access. The wrapper keeps a native handle and an ownership
 * flag. Only when the flag is set do Dispose or the finalizer delete the native record. Each
 * native call is followed by a check that rethrows any exception left pending on the native side.
 * MakeCopy and the nested CRef let a caller either share the native record or own a separate copy.
 */
namespace OCC.RWGltf {

using global::System;
using global::System.Runtime.InteropServices;

public class RWGltf_GltfAccessor : IDisposable {
  /// <summary>
  /// Native handle; becomes a zero pointer after Dispose, which makes further Dispose calls no-ops.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Holds the owner of a borrowed pointer so that owner cannot be collected while this wrapper
  /// still points into its memory.
  /// </summary>
  protected object swigParent;

  public RWGltf_GltfAccessor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when the native pointer lives inside another object; Parent is kept only when this
  /// wrapper does not own the pointer.
  /// </summary>
  public RWGltf_GltfAccessor(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so a null wrapper reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(RWGltf_GltfAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RWGltf_GltfAccessor() {
    Dispose();
  }

  /// <summary>
  /// Runs both from user code and from the finalizer; the lock serialises the two, and the
  /// zero-handle test skips work already done.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWGltf_GltfAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Id {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_Id_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_Id_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// ByteOffset and Count are 64-bit, unlike Id and ByteStride, so values beyond int.MaxValue pass
  /// through without truncation.
  /// </summary>
  public long ByteOffset {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_ByteOffset_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_ByteOffset_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long Count {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_Count_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_Count_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int ByteStride {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_ByteStride_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_ByteStride_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the boundary as an int, and the cast back is not validated, so a native value
  /// with no matching member arrives as an undeclared enum value rather than an error.
  /// </summary>
  public RWGltf_GltfAccessorLayout Type {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_Type_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      RWGltf_GltfAccessorLayout ret = (RWGltf_GltfAccessorLayout)OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_Type_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same unchecked int round trip as Type.
  /// </summary>
  public RWGltf_GltfAccessorCompType ComponentType {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_ComponentType_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      RWGltf_GltfAccessorCompType ret = (RWGltf_GltfAccessorCompType)OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_ComponentType_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d BndBox {
    set {
      // The box's native pointer is passed through getCPtr, so a null box becomes a zero pointer.
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_BndBox_set(swigCPtr, OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned pointer is wrapped with ownership set, so this box wrapper deletes that
      // pointer when it is disposed or finalized.
      OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d ret = new OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d(OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_BndBox_get(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsCompressed {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_IsCompressed_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_IsCompressed_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// Creates and owns a default-constructed native accessor; a native failure surfaces as a managed
/// exception.
/// </summary>
public RWGltf_GltfAccessor() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWGltf_GltfAccessor(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as owned and is independent of this wrapper's lifetime.
  /// </summary>
  public RWGltf_GltfAccessor MakeCopy() {
    RWGltf_GltfAccessor ret = new RWGltf_GltfAccessor(OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native side once, when the class is initialised, not on each access.
  /// </summary>
  public static readonly int INVALID_ID = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfAccessor_INVALID_ID_get();
  /// <summary>
  /// AsReference shares this wrapper, while AsCopy returns a new owned copy; a default CRef has a
  /// null Ptr, so AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public RWGltf_GltfAccessor Ptr;
    public CRef(RWGltf_GltfAccessor ptr) { Ptr = ptr; }
    public RWGltf_GltfAccessor AsReference() { return Ptr; }
    public RWGltf_GltfAccessor AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
