/*
 * Wraps a native glTF buffer view, whose id, byte range, stride and target are read and written
 * through interop calls on every property access. Only an instance that owns the native object
 * deletes it, in Dispose or from the finalizer. Each native call is followed by a check that
 * rethrows any exception recorded natively. MakeCopy and CRef give either a shared reference or an
 * owned copy.
 */
namespace OCC.RWGltf {

using global::System;
using global::System.Runtime.InteropServices;

public class RWGltf_GltfBufferView : IDisposable {
  /// <summary>
  /// Native handle; Dispose sets it to a zero pointer, so a second Dispose does nothing.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Holds the owner of a borrowed pointer so that owner stays reachable while this wrapper is in
  /// use.
  /// </summary>
  protected object swigParent;

  public RWGltf_GltfBufferView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when the wrapper does not own the pointer; for an owning wrapper it is
  /// ignored.
  /// </summary>
  public RWGltf_GltfBufferView(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Maps null to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(RWGltf_GltfBufferView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RWGltf_GltfBufferView() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises user disposal and finalization; the flag is cleared before the native
  /// delete so the delete cannot run twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWGltf_GltfBufferView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Id {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_Id_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_Id_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// ByteOffset and ByteLength are 64-bit, so a byte range past int.MaxValue passes through intact,
  /// while ByteStride is 32-bit.
  /// </summary>
  public long ByteOffset {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_ByteOffset_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_ByteOffset_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long ByteLength {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_ByteLength_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_ByteLength_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int ByteStride {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_ByteStride_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_ByteStride_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Cast to and from int without validation, so an unknown native value arrives as an undeclared
  /// enum value.
  /// </summary>
  public RWGltf_GltfBufferViewTarget Target {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_Target_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      RWGltf_GltfBufferViewTarget ret = (RWGltf_GltfBufferViewTarget)OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_Target_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// Creates and owns a default-constructed native buffer view.
/// </summary>
public RWGltf_GltfBufferView() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWGltf_GltfBufferView(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned native copy that must be disposed independently of this wrapper.
  /// </summary>
  public RWGltf_GltfBufferView MakeCopy() {
    RWGltf_GltfBufferView ret = new RWGltf_GltfBufferView(OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetched from the native side once, during class initialisation.
  /// </summary>
  public static readonly int INVALID_ID = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_GltfBufferView_INVALID_ID_get();
  /// <summary>
  /// AsCopy goes through MakeCopy and throws NullReferenceException when Ptr is null, as it is in a
  /// default CRef.
  /// </summary>
  public struct CRef {
    public RWGltf_GltfBufferView Ptr;
    public CRef(RWGltf_GltfBufferView ptr) { Ptr = ptr; }
    public RWGltf_GltfBufferView AsReference() { return Ptr; }
    public RWGltf_GltfBufferView AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
