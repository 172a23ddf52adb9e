/*
 * Wraps a native 2D curve adaptor. It can be created empty, on a curve, or on a curve limited to a
 * first and last parameter, and can later be re-pointed with Load or cleared with Reset. Pointer
 * storage and ownership live in the Adaptor2d_Curve2d base, which receives the pointer and flag
 * from the first constructor. This class only forwards calls and rethrows any exception the native
 * side left pending after each one. Curve and DownCast wrap returned pointers in new owning
 * objects, while get_type_name and TypeOf are static and need no instance.
 */
using System;

namespace OCC.Geom2dAdaptor {
public class Geom2dAdaptor_Curve : OCC.Adaptor2d.Adaptor2d_Curve2d {
  public Geom2dAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// This override of the base hook adds no work of its own.
  /// </summary>
  protected override void disposeUnused()
  {
  }

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }
  
  public static string get_type_name()
  {
    // This is a static native query, so it can be called without creating an adaptor.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every public constructor chains to the pointer constructor with true as the ownership flag it
  /// hands to the base.
  /// </summary>
  public Geom2dAdaptor_Curve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAdaptor_Curve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAdaptor_Curve(OCC.Geom2d.Geom2d_Curve C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAdaptor_Curve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAdaptor_Curve(OCC.Geom2d.Geom2d_Curve C, double UFirst, double ULast) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAdaptor_Curve__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(C), UFirst, ULast), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reset() {
    // Acts on swigCPtr, which comes from the base class because this class declares no pointer
    // field.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Reset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.Geom2d.Geom2d_Curve theCurve) {
    // The curve is passed by its transient handle pointer, the same way the constructors pass it.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Load__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCurve));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.Geom2d.Geom2d_Curve theCurve, double theUFirst, double theULast) {
    // Does the same as the one-argument Load, but also passes the parameter bounds in first, last
    // order.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Load__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCurve), theUFirst, theULast);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom2d.Geom2d_Curve Curve() {
    // Each call builds a new Geom2d_Curve wrapper with ownership true around the pointer this call
    // returns. Disposing that wrapper therefore acts on that pointer.
    OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Curve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Geom2dAdaptor_Curve DownCast(OCC.Standard.Standard_Transient T) {
    // Takes any transient and wraps whatever pointer the native cast returns as an owning adaptor.
    Geom2dAdaptor_Curve ret = new Geom2dAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Returns the type descriptor in a new owning Standard_Type wrapper.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
