/*
 * Wraps a native face-information object behind one handle and forwards every call to it over
 * P/Invoke. The constructors create the native object and make this wrapper its owner, and Dispose
 * or the finalizer deletes it at most once. After each native call, any exception recorded on the
 * native side during that call is rethrown here. The pave block and vertex accessors return
 * non-owning wrappers that keep this object as their parent, so those containers are reached
 * through the face info.
 */
namespace OCC {
namespace BOPDS {

using System;
using System.Runtime.InteropServices;

public class BOPDS_FaceInfo : global::System.IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// a P/Invoke call that uses it returns; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete, so a second
  /// Dispose or the finalizer never deletes the same object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers; holding the parent keeps the owning wrapper, and with it the
  /// native object that wrapper frees, from being finalized while this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public BOPDS_FaceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPDS_FaceInfo(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper needs no parent, so the link is kept only when the memory belongs to
    // someone else.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BOPDS_FaceInfo obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // C# throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_FaceInfo() {
    // The finalizer reuses Dispose, so an owner that was never disposed still releases its native
    // object when collected.
    Dispose();
  }

  /// <summary>
  /// Wrapper for class BOPDS_FaceInfo
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero handle means Dispose already ran, so later calls only suppress finalization again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_FaceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when nothing was freed, so the finalizer will not run Dispose a second time.
      System.GC.SuppressFinalize(this);
    }
  }

	/// <summary>
	/// Default constructor
	/// </summary>
  public BOPDS_FaceInfo() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_FaceInfo__SWIG_0(), true) {
    // The chained constructor has already wrapped the returned pointer as owned; an exception
    // recorded by the native constructor is thrown only now.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator goes through Standard_Transient.getCPtr, so NCollection_BaseAllocator has to
  /// derive from that type; the new native object is owned by this wrapper.
  /// </summary>
  public BOPDS_FaceInfo(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_FaceInfo__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Clears all the FaceInfo info
	/// </summary>
  public void Clear() {
    // Acts on the native object in place; no state on the C# side is reset.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Sets the index of the face
	/// </summary>
  public void SetIndex(int theI) {
    // The index is stored only on the native side, and Index reads it back from there with no
    // cached copy in the wrapper.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_SetIndex(swigCPtr, theI);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Returns the index of the face
	/// </summary>
  public int Index() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_Index(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_IndexedMapOfPaveBlock PaveBlocksIn() {
    // The result is built with ownership false and this object as parent, so disposing it frees
    // nothing; Dispose on this FaceInfo still deletes its owned native object whether or not such
    // wrappers exist.
    BOPDS_IndexedMapOfPaveBlock ret = new BOPDS_IndexedMapOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_PaveBlocksIn(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_IndexedMapOfPaveBlock ChangePaveBlocksIn() {
    // Same wrapping as PaveBlocksIn but through the Change entry point; both results are
    // non-owning and parented to this object.
    BOPDS_IndexedMapOfPaveBlock ret = new BOPDS_IndexedMapOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_ChangePaveBlocksIn(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_MapOfInteger VerticesIn() {
    // Vertex sets are wrapped like the pave block maps: no ownership, this object as parent.
    OCC.TColStd.TColStd_MapOfInteger ret = new OCC.TColStd.TColStd_MapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_VerticesIn(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_MapOfInteger ChangeVerticesIn() {
    OCC.TColStd.TColStd_MapOfInteger ret = new OCC.TColStd.TColStd_MapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_ChangeVerticesIn(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_IndexedMapOfPaveBlock PaveBlocksOn() {
    // The On accessors repeat the In pattern against their own native entry points.
    BOPDS_IndexedMapOfPaveBlock ret = new BOPDS_IndexedMapOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_PaveBlocksOn(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_IndexedMapOfPaveBlock ChangePaveBlocksOn() {
    BOPDS_IndexedMapOfPaveBlock ret = new BOPDS_IndexedMapOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_ChangePaveBlocksOn(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_MapOfInteger VerticesOn() {
    // Non-owning as well; the parent link keeps this FaceInfo wrapper reachable while the set is
    // in use.
    OCC.TColStd.TColStd_MapOfInteger ret = new OCC.TColStd.TColStd_MapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_VerticesOn(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_MapOfInteger ChangeVerticesOn() {
    OCC.TColStd.TColStd_MapOfInteger ret = new OCC.TColStd.TColStd_MapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_ChangeVerticesOn(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_IndexedMapOfPaveBlock PaveBlocksSc() {
    // The Sc accessors follow the same pattern, each pair calling two separate native functions.
    BOPDS_IndexedMapOfPaveBlock ret = new BOPDS_IndexedMapOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_PaveBlocksSc(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_IndexedMapOfPaveBlock ChangePaveBlocksSc() {
    BOPDS_IndexedMapOfPaveBlock ret = new BOPDS_IndexedMapOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_ChangePaveBlocksSc(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_MapOfInteger VerticesSc() {
    OCC.TColStd.TColStd_MapOfInteger ret = new OCC.TColStd.TColStd_MapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_VerticesSc(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_MapOfInteger ChangeVerticesSc() {
    // As with every accessor here, a recorded native exception is thrown before the wrapper is
    // returned.
    OCC.TColStd.TColStd_MapOfInteger ret = new OCC.TColStd.TColStd_MapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_FaceInfo_ChangeVerticesSc(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
