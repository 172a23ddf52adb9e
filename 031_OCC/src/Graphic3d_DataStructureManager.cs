/*
 * Wraps a native object derived from Standard_Transient and adds only a type-name lookup, a type
 * descriptor and a down-cast. Each one forwards to the interop layer and rethrows any pending
 * native exception.
 */
namespace OCC {
  namespace Graphic3d {
    using global::System;
    using global::System.Runtime.InteropServices;

public class Graphic3d_DataStructureManager : OCC.Standard.Standard_Transient {
  /// <summary>
  /// The pointer and ownership flag go unchanged to the base class.
  /// </summary>
  public Graphic3d_DataStructureManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is created as owner and is never null, since no zero-pointer test is made on the
  /// pointer the native cast returns.
  /// </summary>
  public static Graphic3d_DataStructureManager DownCast(OCC.Standard.Standard_Transient T) {
    Graphic3d_DataStructureManager ret = new Graphic3d_DataStructureManager(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning Standard_Type wrapper, freed when that wrapper is disposed.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
