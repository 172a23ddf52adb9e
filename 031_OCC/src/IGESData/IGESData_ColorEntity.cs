/*
 * Wraps a native color entity as a managed subclass of IGESData_IGESEntity; the type queries,
 * DownCast and the default constructor each make one native call and then rethrow any exception
 * that call left pending.
 */
using System;

namespace OCC.IGESData {
public class IGESData_ColorEntity : IGESData_IGESEntity {
  /// <summary>
  /// Adopts an existing native pointer and hands cMemoryOwn to the base class as the ownership flag
  /// for it.
  /// </summary>
  public IGESData_ColorEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ColorEntity_get_type_name();
    // Native errors are recorded instead of thrown across the interop boundary, so this check
    // raises them here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IGESData_ColorEntity DownCast(OCC.Standard.Standard_Transient T) {
    // The result is wrapped with ownership true, whatever pointer the native cast returns.
    IGESData_ColorEntity ret = new IGESData_ColorEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ColorEntity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESData_ColorEntity_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IGESData_ColorEntity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESData_ColorEntity(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
