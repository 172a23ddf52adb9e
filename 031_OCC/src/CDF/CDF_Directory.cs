/*
 * Wraps a native directory of CDM_Document objects, forwarding add, remove, membership,
 * last-element and size queries to native calls. Each native call is followed by a
 * pending-exception check that rethrows a native error as a .NET exception. The parameterless
 * constructor creates a new native directory, and its wrapper owns it.
 */
namespace OCC.CDF {
  using System;
  
  public class CDF_Directory : OCC.Standard.Standard_Transient {
    public CDF_Directory(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates the native object first and hands it to the pointer constructor with ownership true.
    /// The pending-exception check runs only in this body afterwards, so the wrapper already holds
    /// the pointer when a native error is thrown.
    /// </summary>
    public CDF_Directory() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_CDF_Directory(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OCC.CDM.CDM_Document aDocument) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(OCC.CDM.CDM_Document aDocument) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Membership is decided on the native side from the document's native pointer.
    /// </summary>
    public bool Contains(OCC.CDM.CDM_Document aDocument) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Contains(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the native result in a new owning CDM_Document. This wrapper does not
    /// consult IsEmpty or Length before the call.
    /// </summary>
    public OCC.CDM.CDM_Document Last() {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Last(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The count comes from the native side. Length and IsEmpty are separate native calls, and
    /// neither is derived from the other here.
    /// </summary>
    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    static public string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native downcast result of T as an owning CDF_Directory.
    /// </summary>
    static public CDF_Directory DownCast(OCC.Standard.Standard_Transient T) {
      CDF_Directory ret = new CDF_Directory(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    static public OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
