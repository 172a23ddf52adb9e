/*
 * Wraps a native hash map that pairs STEP representation items with topological shapes in a
 * disposable C# object. Every member passes raw handles to a matching OCCwrapCSharpPINVOKE entry
 * point. Right after each call it rethrows any exception the native side left pending in
 * SWIGPendingException, so a failure surfaces at the call that caused it. The swigCPtr handle and
 * the swigCMemOwn flag decide whether Dispose or the finalizer frees the native map. Wrappers
 * returned by Assign and ChangeFind point into memory this map owns, and they keep it reachable
 * through swigParent.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {

  public class StepToTopoDS_DataMapOfRI : global::System.IDisposable {
    /// <summary>
    /// Native address of the map, reset to a zero handle by Dispose. HandleRef keeps this wrapper
    /// reachable for the length of each interop call that receives it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native map. Dispose clears it before deleting,
    /// so the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only on non-owning wrappers. It holds the object whose native memory they point into, so
    /// that object cannot be collected and disposed first.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Adopts an existing native pointer. With cMemoryOwn false, this wrapper never frees it.
    /// </summary>
    public StepToTopoDS_DataMapOfRI(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A parent is stored only for borrowed pointers. With cMemoryOwn true the argument is ignored.
    /// </summary>
    public StepToTopoDS_DataMapOfRI(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn)
    {
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null map yields a zero handle, so a native call receives a null pointer instead of this
    /// code throwing.
    /// </summary>
    public static HandleRef getCPtr(StepToTopoDS_DataMapOfRI obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only for wrappers that were never disposed explicitly, because Dispose suppresses
    /// finalization.
    /// </summary>
    ~StepToTopoDS_DataMapOfRI() {
      Dispose();
    }

    public virtual void Dispose() {
      // Serializes Dispose on this instance so two callers cannot both pass the zero check and
      // delete twice.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfRI(swigCPtr);
          }
          // Zeroing the handle turns later Dispose calls into no-ops. Borrowed wrappers also reach
          // this line and drop the pointer without deleting it.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each public constructor creates a native map and owns it. If the pending-exception check
    /// throws, the object already holds that map, and its finalizer still frees it.
    /// </summary>
    public StepToTopoDS_DataMapOfRI() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRI__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theNbBuckets goes to the native constructor unchanged. A null allocator is sent as a zero
    /// handle through Standard_Transient.getCPtr.
    /// </summary>
    public StepToTopoDS_DataMapOfRI(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRI__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepToTopoDS_DataMapOfRI(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRI__SWIG_2(theNbBuckets), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a separate native map from theOther, owned by this wrapper. A null theOther is sent
    /// as a zero pointer.
    /// </summary>
    public StepToTopoDS_DataMapOfRI(StepToTopoDS_DataMapOfRI theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRI__SWIG_3(StepToTopoDS_DataMapOfRI.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only native contents are exchanged. Both wrappers keep their own swigCPtr and ownership
    /// flag.
    /// </summary>
    public void Exchange(ref StepToTopoDS_DataMapOfRI theOther) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Exchange(swigCPtr, StepToTopoDS_DataMapOfRI.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepToTopoDS_DataMapOfRI Assign(StepToTopoDS_DataMapOfRI theOther) {
      // Wraps the pointer that the native assignment returns as non-owning, with this map as
      // parent, so disposing the result never deletes that memory.
      StepToTopoDS_DataMapOfRI ret = new StepToTopoDS_DataMapOfRI(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Assign(swigCPtr, StepToTopoDS_DataMapOfRI.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void ReSize(int N) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_ReSize(swigCPtr, N);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Bind(OCC.StepRepr.StepRepr_RepresentationItem theKey, OCC.TopoDS.TopoDS_Shape theItem) {
      // The key is marshalled as a Standard_Transient handle and the shape through
      // TopoDS_Shape.getCPtr. The bool is passed back exactly as the native call returns it.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Bind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsBound(OCC.StepRepr.StepRepr_RepresentationItem theKey) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_IsBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool UnBind(OCC.StepRepr.StepRepr_RepresentationItem theKey) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_UnBind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape Find(OCC.StepRepr.StepRepr_RepresentationItem theKey) {
      // The returned shape wrapper owns its pointer and deletes it on Dispose, unlike the borrowed
      // result of ChangeFind.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Find__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Find(OCC.StepRepr.StepRepr_RepresentationItem theKey, ref OCC.TopoDS.TopoDS_Shape theValue) {
      // Only the native object behind theValue is handed over. The C# variable passed by ref is
      // not reassigned in this method.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Find__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.TopoDS.TopoDS_Shape.getCPtr(theValue));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape.CRef ChangeFind(OCC.StepRepr.StepRepr_RepresentationItem theKey) {
      // The wrapper does not own the pointer and keeps this map as its parent, so the map stays
      // reachable while the CRef built from it is in use.
      OCC.TopoDS.TopoDS_Shape tmp = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_ChangeFind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TopoDS.TopoDS_Shape.CRef(tmp);
    }

    /// <summary>
    /// The three Clear overloads reach three separate native entry points. doReleaseMemory is
    /// forwarded unchanged.
    /// </summary>
    public void Clear(bool doReleaseMemory) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Clear__SWIG_0(swigCPtr, doReleaseMemory);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      // Element count as reported by the native map. No count is cached on the C# side.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
