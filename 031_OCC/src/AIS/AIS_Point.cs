/*
 * Wraps a native point interactive object built from a Geom_Point, letting C# code swap its point,
 * set or clear its marker type, and get a topological vertex. Each method calls the matching
 * OCCwrapCSharpPINVOKE entry and then rethrows any error the native side left pending. Enum
 * arguments cross as ints. Object results come back as new wrappers that are flagged as owning
 * their native pointers.
 */
namespace OCC.AIS {
  using System;
  
public class AIS_Point : AIS_InteractiveObject {
  /// <summary>
  /// Adopts an existing native pointer, owning it only when cMemoryOwn is true.
  /// </summary>
  public AIS_Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  
}
  
  protected override void disposeUnused() {}
  
    private void ensureTransientInheritance() {    
      checkTransientInheritance();   
    }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object from the point's native pointer and takes ownership through the true
  /// flag.
  /// </summary>
  public AIS_Point(OCC.Geom.Geom_Point aComponent) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Point(OCC.Standard.Standard_Transient.getCPtr(aComponent)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Geom_Point wrapper on each call, so two results are never the same C#
  /// object.
  /// </summary>
  public OCC.Geom.Geom_Point Component() {
    OCC.Geom.Geom_Point ret = new OCC.Geom.Geom_Point(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_Component(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetComponent(OCC.Geom.Geom_Point aComponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_SetComponent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aComponent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aType is sent as its int value, so the enum numbering must match the native one.
  /// </summary>
  public void SetMarker(OCC.Aspect.Aspect_TypeOfMarker aType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_SetMarker(swigCPtr, (int)aType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetMarker() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_UnsetMarker(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasMarker() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_HasMarker(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native vertex in a new TopoDS_Vertex flagged as owner.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex Vertex() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_Vertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes from new, so it is never null whatever pointer the native cast returns.
  /// </summary>
  public static new OCC.AIS.AIS_Point DownCast(OCC.Standard.Standard_Transient T) {
    OCC.AIS.AIS_Point ret = new OCC.AIS.AIS_Point(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Point_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
