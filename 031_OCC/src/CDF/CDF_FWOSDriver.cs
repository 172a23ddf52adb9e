/*
 * Wraps a native metadata driver derived from CDF_MetaDataDriver. It adds only a constructor that
 * takes a lookup table, plus the static name, downcast and type helpers. Every native call is
 * followed by the pending-exception check.
 */
namespace OCC.CDF {
  using System;
  
  public class CDF_FWOSDriver : CDF_MetaDataDriver {
    public CDF_FWOSDriver(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// theLookUpTable is taken by ref, yet only its native pointer is passed and the reference is
    /// never reassigned, so the caller's variable is left unchanged. The new native driver is owned
    /// by this wrapper.
    /// </summary>
    public CDF_FWOSDriver(ref OCC.CDM.CDM_MetaDataLookUpTable theLookUpTable) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_CDF_FWOSDriver(OCC.CDM.CDM_MetaDataLookUpTable.getCPtr(theLookUpTable)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    static public string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_FWOSDriver_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native downcast result of T as an owning CDF_FWOSDriver.
    /// </summary>
    static public CDF_FWOSDriver DownCast(OCC.Standard.Standard_Transient T) {
      CDF_FWOSDriver ret = new CDF_FWOSDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_FWOSDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    static public OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_FWOSDriver_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
