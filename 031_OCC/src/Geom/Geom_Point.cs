/*
 * Gives managed code access to a point geometry object that lives in native memory. Each method
 * passes the wrapper's swigCPtr handle, plus any arguments, to a matching entry point in
 * OCCwrapCSharpPINVOKE and returns the native result. After every native call it checks
 * SWIGPendingException.Pending and rethrows the stored exception, so a native error surfaces
 * before the result is used. Results that come back as objects, such as the gp_Pnt from Pnt or the
 * Standard_Type from TypeOf, are wrapped with ownership set to true.
 */
namespace OCC.Geom {
using System;

public class Geom_Point : Geom_Geometry {
  /// <summary>
  /// Wraps a native pointer that already exists. cMemoryOwn is passed unchanged to the base class,
  /// which decides from it whether this wrapper owns the native object.
  /// </summary>
  public Geom_Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }
  
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Fetches all three coordinates in one native call and returns them through the ref parameters.
  /// Because C# requires ref arguments to be definitely assigned, callers must initialise X, Y and
  /// Z first, for example to 0.
  /// </summary>
  public virtual void Coord(ref double X, ref double Y, ref double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Coord(swigCPtr, ref X, ref Y, ref Z); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OCC.gp.gp_Pnt Pnt() {
    // The native point is wrapped with ownership true, so the returned gp_Pnt wrapper owns the
    // native memory it was handed.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Pnt(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// X, Y and Z each make a separate native call. Reading all three this way crosses into native
  /// code three times, while Coord needs only one crossing.
  /// </summary>
  public virtual double X() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_X(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Y() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Y(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Z() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Z(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(Geom_Point Other) {
    // Other is converted to its native pointer through Standard_Transient.getCPtr. That is why any
    // Geom_Point, including a subclass, can be passed.
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Distance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ranking points by this value gives the same order as ranking by Distance, because squaring
  /// keeps the order of non-negative numbers. For example, distances 3 and 4 become 9 and 16.
  /// </summary>
  public double SquareDistance(Geom_Point Other) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_SquareDistance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static method of the same name. Which one runs depends
  /// on the class named at the call site, not on the runtime type of any object.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Geom_Point DownCast(OCC.Standard.Standard_Transient T) {
    // Passes T's native pointer to the native downcast and wraps the pointer that comes back in a
    // Geom_Point with ownership true.
    Geom_Point ret = new Geom_Point(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Point_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
