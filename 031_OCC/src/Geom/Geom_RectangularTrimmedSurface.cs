/*
 * Gives managed code access to a native surface that is a trimmed view of another surface. The
 * trim is set with U and V bounds and optional sense flags, either when the object is constructed
 * or later through SetTrim. Every constructor and every SetTrim overload calls its own numbered
 * native entry point. When an overload leaves out the trailing flags, managed code does not supply
 * them, and the chosen entry point decides their values. Each call is followed by a
 * SWIGPendingException check that rethrows a native error, and returned objects are wrapped with
 * ownership true.
 */
namespace OCC.Geom {
using System;

public class Geom_RectangularTrimmedSurface : Geom_BoundedSurface {
  /// <summary>
  /// Wraps an existing native pointer. The public constructors below chain to this one with
  /// ownership true.
  /// </summary>
  public Geom_RectangularTrimmedSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }
  
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The this(...) initializer runs the native constructor first and hands the new pointer to the
  /// pointer constructor. The pending-exception check runs only afterwards, in the body, so a
  /// native failure is thrown after the wrapper object has already been built. S is passed as a
  /// native pointer through Standard_Transient.getCPtr.
  /// </summary>
  public Geom_RectangularTrimmedSurface(Geom_Surface S, double U1, double U2, double V1, double V2, bool USense, bool VSense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(S), U1, U2, V1, V2, USense, VSense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the full form but without VSense, which is decided by the native entry point this
  /// overload calls.
  /// </summary>
  public Geom_RectangularTrimmedSurface(Geom_Surface S, double U1, double U2, double V1, double V2, bool USense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(S), U1, U2, V1, V2, USense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the four bounds. Both sense flags are decided by the native entry point.
  /// </summary>
  public Geom_RectangularTrimmedSurface(Geom_Surface S, double U1, double U2, double V1, double V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(S), U1, U2, V1, V2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes one pair of parameters and a UTrim flag instead of four bounds. All of them are passed
  /// unchanged to a separate native entry point.
  /// </summary>
  public Geom_RectangularTrimmedSurface(Geom_Surface S, double Param1, double Param2, bool UTrim, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(S), Param1, Param2, UTrim, Sense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_RectangularTrimmedSurface(Geom_Surface S, double Param1, double Param2, bool UTrim) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(S), Param1, Param2, UTrim), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetTrim acts on the native object this wrapper already holds. Its five overloads take the same
  /// argument shapes as the five constructors, and each calls its own native entry point.
  /// </summary>
  public void SetTrim(double U1, double U2, double V1, double V2, bool USense, bool VSense) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_0(swigCPtr, U1, U2, V1, V2, USense, VSense); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrim(double U1, double U2, double V1, double V2, bool USense) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_1(swigCPtr, U1, U2, V1, V2, USense); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrim(double U1, double U2, double V1, double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_2(swigCPtr, U1, U2, V1, V2); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-pair form with the UTrim flag, matching the five-argument constructor.
  /// </summary>
  public void SetTrim(double Param1, double Param2, bool UTrim, bool Sense) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_3(swigCPtr, Param1, Param2, UTrim, Sense); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrim(double Param1, double Param2, bool UTrim) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_4(swigCPtr, Param1, Param2, UTrim); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as a plain Geom_Surface with ownership true. To get a more specific
  /// wrapper, pass it to that class's DownCast, which accepts any Standard_Transient.
  /// </summary>
  public Geom_Surface BasisSurface() {
    Geom_Surface ret = new Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_BasisSurface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base DumpJson so the call goes to this class's native entry point. theDepth is
  /// passed unchanged.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload does not pass a default depth from managed code. It calls a different native
  /// entry point.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base static method, so the name returned depends on the class named at the call
  /// site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Geom_RectangularTrimmedSurface DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps whatever pointer the native downcast returns for T, with ownership true.
    Geom_RectangularTrimmedSurface ret = new Geom_RectangularTrimmedSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
