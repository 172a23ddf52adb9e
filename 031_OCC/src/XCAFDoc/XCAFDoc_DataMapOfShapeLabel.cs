/*
 * Wraps a native map from shapes to labels behind a managed handle, so managed code can build,
 * query and change it. Every method passes swigCPtr and its arguments' handles to a native entry
 * point. It then checks for a pending native exception and rethrows it before returning. Wrappers
 * made by the constructors own their native map and delete it later. Views returned by Assign or
 * ChangeFind only borrow that memory and keep their parent reachable. Dispose, called directly or
 * by the finalizer, releases owned memory at most once.
 */
namespace OCC.XCAFDoc {

using System;
using System.Runtime.InteropServices;

public class XCAFDoc_DataMapOfShapeLabel : IDisposable {
  /// <summary>
  /// Native address of the map. Dispose resets it to zero, and a later Dispose call reads that zero
  /// as a sign that cleanup already ran.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map. Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It holds Parent so the owner stays reachable, and is not
  /// finalized, while this view still points into its memory.
  /// </summary>
  protected object swigParent;
  
  public XCAFDoc_DataMapOfShapeLabel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public XCAFDoc_DataMapOfShapeLabel(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer rather than
  /// failing here on obj.swigCPtr.
  /// </summary>
  public static HandleRef getCPtr(XCAFDoc_DataMapOfShapeLabel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XCAFDoc_DataMapOfShapeLabel() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer run and an explicit call from interleaving. A second call finds the
  /// handle already zero and skips the delete. A non-owning wrapper just drops its handle without
  /// deleting anything.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_XCAFDoc_DataMapOfShapeLabel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor passes true, so the wrapper owns the newly created native map and disposing
  /// it frees that map.
  /// </summary>
  public XCAFDoc_DataMapOfShapeLabel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_DataMapOfShapeLabel__SWIG_0(), true) {
    // A native error is recorded as pending and rethrown here as a managed exception, the same
    // step every method below follows after its native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XCAFDoc_DataMapOfShapeLabel(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_DataMapOfShapeLabel__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XCAFDoc_DataMapOfShapeLabel(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_DataMapOfShapeLabel__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new, owned native map from theOther's handle. A null theOther reaches the native
  /// side as a null pointer.
  /// </summary>
  public XCAFDoc_DataMapOfShapeLabel(XCAFDoc_DataMapOfShapeLabel theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_DataMapOfShapeLabel__SWIG_3(XCAFDoc_DataMapOfShapeLabel.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native contents behind the two handles are exchanged. The theOther reference itself
  /// is not reassigned.
  /// </summary>
  public void Exchange(ref XCAFDoc_DataMapOfShapeLabel theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Exchange(swigCPtr, XCAFDoc_DataMapOfShapeLabel.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XCAFDoc_DataMapOfShapeLabel Assign(XCAFDoc_DataMapOfShapeLabel theOther) {
    // The result is a non-owning view, with this as parent, on the native object the assignment
    // returns. Disposing it never deletes the map.
    XCAFDoc_DataMapOfShapeLabel ret = new XCAFDoc_DataMapOfShapeLabel(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Assign(swigCPtr, XCAFDoc_DataMapOfShapeLabel.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Bind(OCC.TopoDS.TopoDS_Shape theKey, OCC.TDF.TDF_Label theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Bind(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), OCC.TDF.TDF_Label.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_IsBound(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_UnBind(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a label wrapper that owns its native object (true) and frees it on Dispose.
  /// </summary>
  public OCC.TDF.TDF_Label Find(OCC.TopoDS.TopoDS_Shape theKey) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Find__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue's native label is passed by handle, so only its native contents can change. The
  /// managed reference is never reassigned. The bool comes straight from the native call.
  /// </summary>
  public bool Find(OCC.TopoDS.TopoDS_Shape theKey, ref OCC.TDF.TDF_Label theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Find__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), OCC.TDF.TDF_Label.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The label borrows native memory held by the map (false, parent this). Disposing the result
  /// never frees it, and the map wrapper stays reachable while the CRef is in use.
  /// </summary>
  public OCC.TDF.TDF_Label.CRef ChangeFind(OCC.TopoDS.TopoDS_Shape theKey) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_ChangeFind(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TDF.TDF_Label.CRef(ret);
  }

  /// <summary>
  /// The three Clear overloads call separate native entry points: one with a release flag, one with
  /// no argument, and one with an allocator.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
