/*
 * Wraps the native binary writer for the BinXCAFDrivers format as a subclass of the BinDrivers
 * storage driver. It defines no writing methods itself, so any writing uses what the base class
 * provides. It adds only construction, the native type name and descriptor, and a downcast, and
 * each of these rethrows a pending native exception.
 */
namespace OCC.BinXCAFDrivers {
using System;

public class BinXCAFDrivers_DocumentStorageDriver : OCC.BinDrivers.BinDrivers_DocumentStorageDriver {
  public BinXCAFDrivers_DocumentStorageDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native writer is created and owned through the chained constructor before the pending
  /// exception check.
  /// </summary>
  public BinXCAFDrivers_DocumentStorageDriver() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinXCAFDrivers_DocumentStorageDriver(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinXCAFDrivers_DocumentStorageDriver_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always a new owning wrapper built with new, so it is never null, even for a zero
  /// native pointer.
  /// </summary>
  public static BinXCAFDrivers_DocumentStorageDriver DownCast(OCC.Standard.Standard_Transient T) {
    BinXCAFDrivers_DocumentStorageDriver ret = new BinXCAFDrivers_DocumentStorageDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.BinXCAFDrivers_DocumentStorageDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BinXCAFDrivers_DocumentStorageDriver_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
