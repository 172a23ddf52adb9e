/*
 * Wraps a native object by pointer, freeing it through Dispose or the finalizer when this wrapper
 * owns it, and exposes three static calls: an attribute for a type string, a type name for a type
 * string, and a fill of a caller's TDF_AttributeList. Each native call is followed by a check that
 * rethrows any exception pending from the native side.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.TDF {
  public class TDF_DerivedAttribute : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public TDF_DerivedAttribute(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// When the wrapper does not own the memory, it keeps Parent referenced so that owner is not
    /// collected while this wrapper still refers into it.
    /// </summary>
    public TDF_DerivedAttribute(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    public static HandleRef getCPtr(TDF_DerivedAttribute obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    ~TDF_DerivedAttribute() {
      Dispose();
    }


    /// <summary>
    /// The lock and the zero check make every call after the first, including the one from the
    /// finalizer, do nothing; the ownership flag is cleared before the native delete so it runs at
    /// most once.
    /// </summary>
    public virtual void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TDF_DerivedAttribute(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public static TDF_Attribute Attribute(string theType) {
      TDF_Attribute ret = new TDF_Attribute(OCCwrapCSharpPINVOKE.TDF_DerivedAttribute_Attribute(theType), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.TCollection.TCollection_AsciiString TypeName(string theType) {
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.TDF_DerivedAttribute_TypeName(theType), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void Attributes(TDF_AttributeList theList) {
      OCCwrapCSharpPINVOKE.TDF_DerivedAttribute_Attributes(TDF_AttributeList.getCPtr(theList));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TDF_DerivedAttribute() : this(OCCwrapCSharpPINVOKE.new_TDF_DerivedAttribute(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
