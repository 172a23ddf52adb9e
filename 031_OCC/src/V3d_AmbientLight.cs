/*
 * Exposes a native ambient light to managed code as a subclass of the light wrapper, with two
 * constructors, a type-name query, a type-descriptor query and a downcast from any transient. Each
 * member calls one entry point in OCCwrapCSharpPINVOKE and then rethrows any exception the native
 * side left pending, so a native failure surfaces as a managed exception right after the call
 * returns.
 */
using System;

namespace OCC {
  namespace V3d {

using OCC;
using OCC.Standard;

public class V3d_AmbientLight : OCC.Graphic3d.Graphic3d_CLight {
  /// <summary>
  /// Adopts an existing native pointer, passing cMemoryOwn unchanged to the base so the base
  /// decides whether this wrapper deletes it.
  /// </summary>
  public V3d_AmbientLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }


    private void ensureTransientInheritance() { checkTransientInheritance(); }
    public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_AmbientLight_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the native light from the colour's handle and owns it (true); the pending-exception
  /// check runs only after the native object has been made.
  /// </summary>
  public V3d_AmbientLight(OCC.Quantity.Quantity_Color theColor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_AmbientLight__SWIG_0(OCC.Quantity.Quantity_Color.getCPtr(theColor)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_AmbientLight() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_AmbientLight__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new V3d_AmbientLight DownCast(OCC.Standard.Standard_Transient T) {
    // Whatever pointer the native downcast returns is wrapped as owning, whatever T was.
    V3d_AmbientLight ret = new V3d_AmbientLight(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_AmbientLight_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_AmbientLight_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
