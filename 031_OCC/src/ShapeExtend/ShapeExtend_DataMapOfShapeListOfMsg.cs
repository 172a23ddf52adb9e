/*
 * Gives C# a handle to a native map whose keys are TopoDS_Shape and whose items are
 * Message_ListOfMsg, with its own ownership and disposal rather than an inherited one. The
 * constructors create native maps that their wrappers own. Assign, Find and ChangeFind instead
 * return non-owning wrappers that hold this map in swigParent, keeping it reachable while they
 * live. Each call forwards swigCPtr to OCCwrapCSharpPINVOKE and then rethrows any pending native
 * exception.
 */
namespace OCC.ShapeExtend {

using System;
using System.Runtime.InteropServices;

public class ShapeExtend_DataMapOfShapeListOfMsg : global::System.IDisposable {
  /// <summary>
  /// Because a HandleRef carries this wrapper alongside the pointer, the wrapper stays reachable
  /// for the length of each native call. The finalizer therefore cannot delete the native map
  /// mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native map, and false for wrappers that only view memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It keeps the owning object reachable for as long as the view
  /// is.
  /// </summary>
  protected object swigParent;

  public ShapeExtend_DataMapOfShapeListOfMsg(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false. An owning wrapper needs no anchor, while a
  /// view such as Find's result must keep its source map from being finalized first.
  /// </summary>
  public ShapeExtend_DataMapOfShapeListOfMsg(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null obj maps to a zero handle, so null reaches native code as a null pointer instead of
  /// throwing here. For example, new ShapeExtend_DataMapOfShapeListOfMsg(null) hands the native
  /// copy constructor a zero pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeExtend_DataMapOfShapeListOfMsg obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owning wrapper that was never disposed still deletes its
  /// native map when it is collected.
  /// </summary>
  ~ShapeExtend_DataMapOfShapeListOfMsg() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against the finalizer or another thread. swigCMemOwn
    // is cleared before the delete and the handle is zeroed after it, so the first call on an
    // owning wrapper deletes once and any later call sees a zero handle and skips. A non-owning
    // wrapper, such as one from Find, only drops its handle.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_DataMapOfShapeListOfMsg(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer never fires after an explicit
      // Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ShapeExtend_DataMapOfShapeListOfMsg() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfShapeListOfMsg__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend_DataMapOfShapeListOfMsg(int theNbBuckets, global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfShapeListOfMsg__SWIG_1(theNbBuckets, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend_DataMapOfShapeListOfMsg(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfShapeListOfMsg__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever native map the copy constructor returns, regardless of
  /// theOther's ownership flag.
  /// </summary>
  public ShapeExtend_DataMapOfShapeListOfMsg(ShapeExtend_DataMapOfShapeListOfMsg theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfShapeListOfMsg__SWIG_3(ShapeExtend_DataMapOfShapeListOfMsg.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is declared ref but never reassigned. Both wrappers keep their own handles, and any
  /// exchange happens behind those handles in native code.
  /// </summary>
  public void Exchange(ref ShapeExtend_DataMapOfShapeListOfMsg theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Exchange(swigCPtr, ShapeExtend_DataMapOfShapeListOfMsg.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a non-owning view of the object the native Assign returns, anchored to this map.
  /// Disposing the view frees nothing, while explicitly disposing this map deletes the native map
  /// even if the view is still referenced.
  /// </summary>
  public ShapeExtend_DataMapOfShapeListOfMsg Assign(ShapeExtend_DataMapOfShapeListOfMsg theOther) {
    ShapeExtend_DataMapOfShapeListOfMsg ret = new ShapeExtend_DataMapOfShapeListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Assign(swigCPtr, ShapeExtend_DataMapOfShapeListOfMsg.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bind, IsBound and UnBind return their native bool unchanged; none of them throws on false.
  /// </summary>
  public bool Bind(global::OCC.TopoDS.TopoDS_Shape theKey, global::OCC.Message.Message_ListOfMsg theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Bind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), global::OCC.Message.Message_ListOfMsg.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(global::OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_IsBound(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(global::OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_UnBind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper that does not own its pointer and is anchored to this map; ChangeFind does
  /// the same. Keep the map undisposed while such a wrapper is in use.
  /// </summary>
  public global::OCC.Message.Message_ListOfMsg Find(global::OCC.TopoDS.TopoDS_Shape theKey) {
    global::OCC.Message.Message_ListOfMsg ret = new global::OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Find__SWIG_0(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is declared ref but never reassigned. Only its native pointer is passed in, and the
  /// native bool is returned as is.
  /// </summary>
  public bool Find(global::OCC.TopoDS.TopoDS_Shape theKey, ref global::OCC.Message.Message_ListOfMsg theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Find__SWIG_1(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), global::OCC.Message.Message_ListOfMsg.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Message.Message_ListOfMsg ChangeFind(global::OCC.TopoDS.TopoDS_Shape theKey) {
    global::OCC.Message.Message_ListOfMsg ret = new global::OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_ChangeFind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Clear overload maps to its own native entry point. The parameterless one passes no
  /// doReleaseMemory from C#, so its behaviour is set by that entry point.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Clear__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the count from native code on every call; the wrapper keeps no copy of it.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
