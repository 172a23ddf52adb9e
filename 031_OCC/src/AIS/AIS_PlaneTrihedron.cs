/*
 * Wraps a native plane-trihedron interactive object built on a Geom_Plane, exposing its plane, two
 * axes, origin point, axis length and axis labels. Each member calls the matching
 * OCCwrapCSharpPINVOKE entry and rethrows any error the native side left pending right after.
 * XAxis, YAxis and Position each wrap the pointer the native side returns in a new C# object
 * flagged as owner, so repeated calls give distinct C# objects.
 */
namespace OCC.AIS {
  using System;
  
public class AIS_PlaneTrihedron : AIS_InteractiveObject {
  /// <summary>
  /// Adopts an existing native pointer, owning it only when cMemoryOwn is true.
  /// </summary>
  public AIS_PlaneTrihedron(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  
}
  
  /// <summary>
  /// An empty override, so this hook does nothing extra for this type.
  /// </summary>
  protected override void disposeUnused() {}
  
    private void ensureTransientInheritance() {    
      checkTransientInheritance();   
    }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object from aPlane's native pointer and passes true so this wrapper owns
  /// it. A pending native error makes the constructor throw.
  /// </summary>
  public AIS_PlaneTrihedron(OCC.Geom.Geom_Plane aPlane) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_PlaneTrihedron(OCC.Standard.Standard_Transient.getCPtr(aPlane)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning Geom_Plane wrapper, never the same C# object twice.
  /// </summary>
  public OCC.Geom.Geom_Plane Component() {
    OCC.Geom.Geom_Plane ret = new OCC.Geom.Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_Component(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetComponent(OCC.Geom.Geom_Plane aPlane) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_SetComponent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPlane));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result as an AIS_Line flagged as owner. YAxis and Position follow the same
  /// pattern with their own native entries.
  /// </summary>
  public OCC.AIS.AIS_Line XAxis() {
    OCC.AIS.AIS_Line ret = new OCC.AIS.AIS_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_XAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.AIS.AIS_Line YAxis() {
    OCC.AIS.AIS_Line ret = new OCC.AIS.AIS_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_YAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.AIS.AIS_Point Position() {
    OCC.AIS.AIS_Point ret = new OCC.AIS.AIS_Point(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_Position(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theLength is forwarded without any range check here.
  /// </summary>
  public void SetLength(double theLength) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_SetLength(swigCPtr, theLength);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new, so calls through a base-class reference run the base GetLength instead of this
  /// native entry.
  /// </summary>
  public new double GetLength() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_GetLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The label goes across as the native pointer behind the TCollection_AsciiString wrapper.
  /// SetYLabel does the same for the other axis.
  /// </summary>
  public void SetXLabel(OCC.TCollection.TCollection_AsciiString theLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_SetXLabel(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYLabel(OCC.TCollection.TCollection_AsciiString theLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_SetYLabel(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns a new owning wrapper built from whatever pointer the native cast returns, so
  /// the result is never null in C#.
  /// </summary>
  public static new OCC.AIS.AIS_PlaneTrihedron DownCast(OCC.Standard.Standard_Transient T) {
    OCC.AIS.AIS_PlaneTrihedron ret = new OCC.AIS.AIS_PlaneTrihedron(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor in a new owning Standard_Type on every call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_PlaneTrihedron_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
