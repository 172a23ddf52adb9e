/*
 * Wraps a native filter that answers keep and ignore queries per GUID or per attribute. A filter
 * is set up through the constructor's ignore mode, IgnoreAll, and Keep or Ignore calls with single
 * GUIDs or lists, then queried with IsKept and IsIgnored; IDList, Copy and Assign move its content
 * to a list or from another filter. Every method passes this wrapper's native pointer across and
 * rethrows any exception the native call left pending, and the native object is freed through
 * Dispose or the finalizer when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.TDF {
  public class TDF_IDFilter : IDisposable {
    /// <summary>
    /// Native pointer held with this object as the handle's owner; replaced by a zero handle once
    /// disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native object; cleared before deleting so the delete
    /// happens only once.
    /// </summary>
    protected bool swigCMemOwn;
    protected object swigParent;

    public TDF_IDFilter(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only for non-owning wrappers, so the object that owns the native memory
    /// stays reachable while this wrapper uses it.
    /// </summary>
    public TDF_IDFilter(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    /// <summary>
    /// A null filter maps to a zero handle, which lets Copy and Assign hand a null source to the
    /// native side instead of failing here.
    /// </summary>
    public static HandleRef getCPtr(TDF_IDFilter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    ~TDF_IDFilter() {
      Dispose();
    }


    /// <summary>
    /// The lock and the zero check make a second call, such as the finalizer after an explicit
    /// Dispose, a no-op.
    /// </summary>
    public virtual void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TDF_IDFilter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public TDF_IDFilter(bool ignoreMode) : this(OCCwrapCSharpPINVOKE.new_TDF_IDFilter__SWIG_0(ignoreMode), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Uses a separate native constructor with no argument, so no ignore mode is chosen on the
    /// managed side.
    /// </summary>
    public TDF_IDFilter() : this(OCCwrapCSharpPINVOKE.new_TDF_IDFilter__SWIG_1(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void IgnoreAll(bool ignore) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_IgnoreAll__SWIG_0(swigCPtr, ignore);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IgnoreAll() {
      bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IgnoreAll__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Keep(OCC.Standard.Standard_GUID anID) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_Keep__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(anID));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Keep(TDF_IDList anIDList) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_Keep__SWIG_1(swigCPtr, TDF_IDList.getCPtr(anIDList));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Ignore(OCC.Standard.Standard_GUID anID) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_Ignore__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(anID));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Ignore(TDF_IDList anIDList) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_Ignore__SWIG_1(swigCPtr, TDF_IDList.getCPtr(anIDList));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsKept(OCC.Standard.Standard_GUID anID) {
      bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IsKept__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(anID));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The attribute is passed through the Standard_Transient pointer helper, so a null attribute
    /// arrives as a zero pointer.
    /// </summary>
    public bool IsKept(TDF_Attribute anAtt) {
      bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IsKept__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAtt));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIgnored(OCC.Standard.Standard_GUID anID) {
      bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IsIgnored__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(anID));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIgnored(TDF_Attribute anAtt) {
      bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IsIgnored__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAtt));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The ref modifier has no effect here: the variable is never reassigned and only the list's
    /// native pointer goes across, so any change lands in the caller's existing list object.
    /// </summary>
    public void IDList(ref TDF_IDList anIDList) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_IDList(swigCPtr, TDF_IDList.getCPtr(anIDList));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Copy(TDF_IDFilter fromFilter) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_Copy(swigCPtr, TDF_IDFilter.getCPtr(fromFilter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Dump(SWIGTYPE_p_Standard_OStream anOS) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Assign(TDF_IDFilter theFilter) {
      OCCwrapCSharpPINVOKE.TDF_IDFilter_Assign(swigCPtr, TDF_IDFilter.getCPtr(theFilter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
