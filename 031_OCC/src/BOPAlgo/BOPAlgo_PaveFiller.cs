/*
 * Wraps a native pave filler algorithm. Callers supply argument shapes with SetArguments or
 * AddArgument. They set options on the native object: the section attribute, glue mode,
 * non-destructive flag and whether to avoid building p-curves. Perform runs it, with or without a
 * progress range, while DS, PDS, Context and Arguments read back native state. Every native call
 * is followed by a check that turns an error left pending on the native side into a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BOPAlgo {
  using global::System;
  using global::System.Runtime.InteropServices;

  public class BOPAlgo_PaveFiller : BOPAlgo_Algo {
    private HandleRef swigCPtr;
    /// <summary>
    /// Public, so other wrappers can wrap a pointer returned from native code; the base gets the
    /// upcast pointer and this class keeps the original.
    /// </summary>
    public BOPAlgo_PaveFiller(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public BOPAlgo_PaveFiller(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static new HandleRef getCPtr(BOPAlgo_PaveFiller obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BOPAlgo_PaveFiller() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_BOPAlgo_PaveFiller(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public BOPAlgo_PaveFiller() : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_PaveFiller__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator is converted through Standard_Transient.getCPtr, the handle lookup of its base
    /// type, before reaching the native constructor.
    /// </summary>
    public BOPAlgo_PaveFiller(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_PaveFiller__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.BOPDS.BOPDS_DS DS() {
      // DS returns a non-owning view that takes this object as parent, whereas PDS below builds
      // one without a parent.
      OCC.BOPDS.BOPDS_DS ret = new OCC.BOPDS.BOPDS_DS(OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_DS(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.BOPDS.BOPDS_DS PDS() {
      IntPtr cPtr = OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_PDS(swigCPtr);
      // A zero native pointer yields null instead of a wrapper around nothing; any other pointer
      // gets a wrapper that does not own it and has no parent.
      OCC.BOPDS.BOPDS_DS ret = (cPtr == IntPtr.Zero) ? null : new OCC.BOPDS.BOPDS_DS(cPtr, false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetArguments(OCC.TopTools.TopTools_ListOfShape theLS) {
      // A null list becomes a zero handle.
      OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_SetArguments(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theLS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddArgument(OCC.TopoDS.TopoDS_Shape theShape) {
      OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_AddArgument(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TopTools.TopTools_ListOfShape Arguments() {
      // The returned list is built without ownership of its native storage and takes this object
      // as parent.
      OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_Arguments(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.IntTools.IntTools_Context Context() {
      // Unlike the other accessors here, the context wrapper is created with ownership true, so
      // its own Dispose or finalizer releases the native object it wraps.
      OCC.IntTools.IntTools_Context ret = new OCC.IntTools.IntTools_Context(OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_Context(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetSectionAttribute(BOPAlgo_SectionAttribute theSecAttr) {
      OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_SetSectionAttribute(swigCPtr, BOPAlgo_SectionAttribute.getCPtr(theSecAttr));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetNonDestructive(bool theFlag) {
      OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_SetNonDestructive(swigCPtr, theFlag);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool NonDestructive() {
      bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_NonDestructive(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void Perform(OCC.Message.Message_ProgressRange theRange) {
      // Both Perform overloads override BOPAlgo_Algo; this one forwards a progress range, and a
      // null range becomes a zero handle.
      OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void Perform() {
      OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_Perform__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetGlue(BOPAlgo_GlueEnum theGlue) {
      // The enum is sent as its int value and Glue casts the returned int back. A round trip
      // therefore gives the same member only while the managed values match the native ones.
      OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_SetGlue(swigCPtr, (int)theGlue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BOPAlgo_GlueEnum Glue() {
      BOPAlgo_GlueEnum ret = (BOPAlgo_GlueEnum)OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_Glue(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetAvoidBuildPCurve(bool theValue) {
      // Stored on the native object; IsAvoidBuildPCurve reads the same flag back.
      OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_SetAvoidBuildPCurve(swigCPtr, theValue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsAvoidBuildPCurve() {
      bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_PaveFiller_IsAvoidBuildPCurve(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
