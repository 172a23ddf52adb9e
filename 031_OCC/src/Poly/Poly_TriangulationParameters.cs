/*
 * Wraps native triangulation parameter objects derived from Standard_Transient, with constructors
 * taking zero to three of deflection, angle and minimum size. The pointer and the ownership flag
 * go straight to the Standard_Transient base, which supplies the swigCPtr used by every call here.
 * Each query and getter passes that handle to its native counterpart and rethrows any pending
 * native exception afterwards.
 */
using System;
using OCC.SWIG;
using OCC;

namespace OCC.Poly {
public class Poly_TriangulationParameters : OCC.Standard.Standard_Transient {
  public Poly_TriangulationParameters(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds no cleanup of its own beyond what the base
  /// does.
  /// </summary>
  protected override void disposeUnused() {
  }
			private void ensureTransientInheritance()
			{
				checkTransientInheritance();
			}

  /// <summary>
  /// Each constructor picks a native overload by argument count, so values left out are never
  /// filled in on the C# side; the chosen overload decides them.
  /// </summary>
  public Poly_TriangulationParameters(double theDeflection, double theAngle, double theMinSize) : this(OCCwrapCSharpPINVOKE.new_Poly_TriangulationParameters__SWIG_0(theDeflection, theAngle, theMinSize), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_TriangulationParameters(double theDeflection, double theAngle) : this(OCCwrapCSharpPINVOKE.new_Poly_TriangulationParameters__SWIG_1(theDeflection, theAngle), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_TriangulationParameters(double theDeflection) : this(OCCwrapCSharpPINVOKE.new_Poly_TriangulationParameters__SWIG_2(theDeflection), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_TriangulationParameters() : this(OCCwrapCSharpPINVOKE.new_Poly_TriangulationParameters__SWIG_3(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasDeflection, HasAngle and HasMinSize are separate native queries. The getters below do not
  /// consult them and return the native double as it comes.
  /// </summary>
  public bool HasDeflection() {
    bool ret = OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_HasDeflection(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasAngle() {
    bool ret = OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_HasAngle(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasMinSize() {
    bool ret = OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_HasMinSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Deflection() {
    double ret = OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_Deflection(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Angle() {
    double ret = OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_Angle(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinSize() {
    double ret = OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_MinSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new. The result is an owning wrapper around the pointer the
  /// native cast returns, and a null T is passed as a null pointer.
  /// </summary>
  public new static Poly_TriangulationParameters DownCast(OCC.Standard.Standard_Transient T) {
    Poly_TriangulationParameters ret = new Poly_TriangulationParameters(OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning Standard_Type wrapper on every call, so each result has its own handle to
  /// dispose.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Poly_TriangulationParameters_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
