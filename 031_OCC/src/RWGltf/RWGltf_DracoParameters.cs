/*
 * Wraps a native set of Draco compression settings in a managed object whose properties read and
 * write the native fields through interop calls on every access, with nothing cached in the
 * wrapper. The object holds a native handle and an ownership flag. Only an owning wrapper deletes
 * the native object, either in Dispose or from the finalizer, which calls Dispose. Every native
 * call is followed by a check for an exception recorded on the native side, which is then thrown
 * in managed code. MakeCopy and the nested CRef let a caller either share the native object or
 * take an owned copy of it.
 */
namespace OCC.RWGltf {

using global::System;
using global::System.Runtime.InteropServices;

public class RWGltf_DracoParameters : IDisposable {
  /// <summary>
  /// Handle to the native object; Dispose resets it to a zero pointer, which is how a later Dispose
  /// knows there is nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Set only for borrowed pointers, so the object that owns the native memory stays reachable, and
  /// therefore uncollected, for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn as true only if nothing else will delete it,
  /// because this wrapper then will.
  /// </summary>
  public RWGltf_DracoParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RWGltf_DracoParameters(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null gives a null native pointer instead of a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(RWGltf_DracoParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owned native object that was never disposed is still deleted when the wrapper is collected.
  /// </summary>
  ~RWGltf_DracoParameters() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes Dispose and the finalizer take turns on this instance; a repeated call finds
    // a zero handle and only suppresses finalization.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means this wrapper can never issue the delete
          // twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWGltf_DracoParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Creates a default-constructed native object and takes ownership of it; the pending check turns a
/// native construction failure into a managed exception.
/// </summary>
public RWGltf_DracoParameters() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWGltf_DracoParameters(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes go straight to the native field, so a change made through another wrapper of
  /// the same pointer is seen at once.
  /// </summary>
  public bool DracoCompression {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_DracoCompression_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_DracoCompression_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The value is passed through unchecked here; any range limit is left to the native side.
  /// </summary>
  public int CompressionLevel {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_CompressionLevel_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_CompressionLevel_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each quantization bit count follows the same pattern: one native setter and one native getter
  /// per field.
  /// </summary>
  public int QuantizePositionBits {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizePositionBits_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizePositionBits_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int QuantizeNormalBits {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizeNormalBits_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizeNormalBits_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int QuantizeTexcoordBits {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizeTexcoordBits_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizeTexcoordBits_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int QuantizeColorBits {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizeColorBits_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizeColorBits_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int QuantizeGenericBits {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizeGenericBits_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_QuantizeGenericBits_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool UnifiedQuantization {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_UnifiedQuantization_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_UnifiedQuantization_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native copy is wrapped as owned, so it lives on after this wrapper is disposed and must be
  /// disposed on its own.
  /// </summary>
  public RWGltf_DracoParameters MakeCopy() {
    RWGltf_DracoParameters ret = new RWGltf_DracoParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.RWGltf_DracoParameters_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets a caller choose between sharing this wrapper (AsReference) and taking an owned copy
  /// (AsCopy); a default CRef has a null Ptr, on which AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public RWGltf_DracoParameters Ptr;
    public CRef(RWGltf_DracoParameters ptr) { Ptr = ptr; }
    public RWGltf_DracoParameters AsReference() { return Ptr; }
    public RWGltf_DracoParameters AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
