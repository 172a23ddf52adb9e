/*
 * Wraps a native hash map keyed by ASCII strings with topological shapes as values. Each member
 * forwards handles to OCCwrapCSharpPINVOKE and then throws whatever SWIGPendingException holds.
 * Ownership follows one rule: a wrapper that created or adopted the map with cMemoryOwn true
 * deletes it once, either in Dispose or in the finalizer. Results of Assign and ChangeFind borrow
 * memory from this map and keep the map alive through swigParent.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {

  public class StepToTopoDS_DataMapOfRINames : global::System.IDisposable {
    /// <summary>
    /// Zero after Dispose. Passed to every native call, so use after Dispose sends a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Cleared before the native delete so a repeated Dispose cannot free the map twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Filled only for borrowed wrappers so that their owner outlives them.
    /// </summary>
    protected object swigParent;

    public StepToTopoDS_DataMapOfRINames(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// When cMemoryOwn is true, Parent is dropped, since an owning wrapper needs no keeper.
    /// </summary>
    public StepToTopoDS_DataMapOfRINames(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn)
    {
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Null maps to a zero handle rather than an exception.
    /// </summary>
    public static HandleRef getCPtr(StepToTopoDS_DataMapOfRINames obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reached only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~StepToTopoDS_DataMapOfRINames() {
      Dispose();
    }

    public virtual void Dispose() {
      // Holding the lock makes the check, the delete and the reset one step, so a second caller
      // finds a zero handle and does nothing.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfRINames(swigCPtr);
          }
          // A borrowed wrapper ends here without deleting anything and only forgets its pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The new native map belongs to this wrapper. If the native side reported an error, the
    /// exception escapes the constructor, and the finalizer still releases the map.
    /// </summary>
    public StepToTopoDS_DataMapOfRINames() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRINames__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null allocator is marshalled as a zero handle. theNbBuckets passes through unchanged.
    /// </summary>
    public StepToTopoDS_DataMapOfRINames(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRINames__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepToTopoDS_DataMapOfRINames(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRINames__SWIG_2(theNbBuckets), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an independent native map from theOther and owns it.
    /// </summary>
    public StepToTopoDS_DataMapOfRINames(StepToTopoDS_DataMapOfRINames theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRINames__SWIG_3(StepToTopoDS_DataMapOfRINames.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Swaps native contents. Neither wrapper's pointer nor its ownership flag changes.
    /// </summary>
    public void Exchange(ref StepToTopoDS_DataMapOfRINames theOther) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Exchange(swigCPtr, StepToTopoDS_DataMapOfRINames.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepToTopoDS_DataMapOfRINames Assign(StepToTopoDS_DataMapOfRINames theOther) {
      // The returned wrapper is non-owning and parented to this map, so its Dispose leaves the
      // native memory alone.
      StepToTopoDS_DataMapOfRINames ret = new StepToTopoDS_DataMapOfRINames(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Assign(swigCPtr, StepToTopoDS_DataMapOfRINames.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void ReSize(int N) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_ReSize(swigCPtr, N);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Bind(OCC.TCollection.TCollection_AsciiString theKey, OCC.TopoDS.TopoDS_Shape theItem) {
      // The string key goes through TCollection_AsciiString.getCPtr, so a null key is sent as a
      // zero pointer.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Bind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey), OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsBound(OCC.TCollection.TCollection_AsciiString theKey) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_IsBound(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool UnBind(OCC.TCollection.TCollection_AsciiString theKey) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_UnBind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape Find(OCC.TCollection.TCollection_AsciiString theKey) {
      // The result owns its native shape and deletes it when disposed.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Find(OCC.TCollection.TCollection_AsciiString theKey, ref OCC.TopoDS.TopoDS_Shape theValue) {
      // The bool result comes straight from the native lookup. The ref variable is not reassigned
      // in this method.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey), OCC.TopoDS.TopoDS_Shape.getCPtr(theValue));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape.CRef ChangeFind(OCC.TCollection.TCollection_AsciiString theKey) {
      // Borrowed result: it owns nothing and references this map, so the map cannot be finalized
      // while the CRef is still used.
      OCC.TopoDS.TopoDS_Shape tmp = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_ChangeFind(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TopoDS.TopoDS_Shape.CRef(tmp);
    }

    /// <summary>
    /// doReleaseMemory is forwarded as given. The other overloads call separate native entry
    /// points.
    /// </summary>
    public void Clear(bool doReleaseMemory) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Clear__SWIG_0(swigCPtr, doReleaseMemory);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      // Unlike the string keys, the allocator is marshalled through Standard_Transient.getCPtr.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      // Count as reported natively. Nothing is cached here.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
