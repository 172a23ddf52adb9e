/*
 * Exposes a native text-display aspect to .NET: color, font, height, angle, justification and
 * orientation settings, plus the underlying Graphic3d_AspectText3d. All of these are read and
 * written through the OCCwrapCSharpPINVOKE layer. Every instance member passes the inherited
 * swigCPtr handle to one native entry and then rethrows any exception the native side left
 * pending. Enum settings cross the boundary as int and are cast back on return. Methods returning
 * objects wrap the native pointer in a new owning wrapper, while lifetime handling comes from
 * Prs3d_BasicAspect.
 */
namespace OCC.Prs3d {
using System;
using OCC.Graphic3d;
using OCC.Quantity;
using OCC.Standard;
using OCC.SWIG;

public class Prs3d_TextAspect : Prs3d_BasicAspect {
	/// <summary>
	/// Wraps an existing native pointer; ownership handling is left entirely to the base class.
	/// </summary>
	public Prs3d_TextAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}

  /// <summary>
  /// Overridden with an empty body, so this type adds no cleanup beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }
  /// <summary>
  /// Private and only forwards to checkTransientInheritance from the base hierarchy.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();   
  }
	/// <summary>
	/// Static, so the native type name is fetched without any instance or handle.
	/// </summary>
	public static string get_type_name() {
		string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public Prs3d_TextAspect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_TextAspect__SWIG_0(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Builds the native aspect around an existing Graphic3d_AspectText3d, passed through its
	/// Standard_Transient handle.
	/// </summary>
	public Prs3d_TextAspect(Graphic3d_AspectText3d theAspect) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_TextAspect__SWIG_1(Standard_Transient.getCPtr(theAspect)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetColor(Quantity_Color theColor) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_SetColor(swigCPtr, Quantity_Color.getCPtr(theColor));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// The .NET string is handed to the interop layer as is; any conversion happens there.
	/// </summary>
	public void SetFont(string theFont) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_SetFont(swigCPtr, theFont);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// The value is forwarded unchanged with no range check on this side, so zero or negative
	/// heights are left to the native code; SetAngle below behaves the same way.
	/// </summary>
	public void SetHeight(double theHeight) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_SetHeight(swigCPtr, theHeight);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetAngle(double theAngle) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_SetAngle(swigCPtr, theAngle);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public double Height() {
		double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_Height(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public double Angle() {
		double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_Angle(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// The enum is sent as its int value, so its numbering must match the native enumeration; the
	/// vertical and orientation setters rely on the same rule.
	/// </summary>
	public void SetHorizontalJustification(Graphic3d_HorizontalTextAlignment theJustification) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_SetHorizontalJustification(swigCPtr, (int)theJustification);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetVerticalJustification(Graphic3d_VerticalTextAlignment theJustification) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_SetVerticalJustification(swigCPtr, (int)theJustification);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetOrientation(Graphic3d_TextPath theOrientation) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_SetOrientation(swigCPtr, (int)theOrientation);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// A native int with no matching member still casts without error, giving an unnamed enum
	/// value; the two getters below behave the same way.
	/// </summary>
	public Graphic3d_HorizontalTextAlignment HorizontalJustification() {
		int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_HorizontalJustification(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return (Graphic3d_HorizontalTextAlignment)ret;
	}

	public Graphic3d_VerticalTextAlignment VerticalJustification() {
		int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_VerticalJustification(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return (Graphic3d_VerticalTextAlignment)ret;
	}

	public Graphic3d_TextPath Orientation() {
		int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_Orientation(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return (Graphic3d_TextPath)ret;
	}

	/// <summary>
	/// Each call creates a new .NET wrapper flagged as owning the returned pointer, so two calls
	/// never return the same .NET object.
	/// </summary>
	public Graphic3d_AspectText3d Aspect() {
		Graphic3d_AspectText3d ret = new Graphic3d_AspectText3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_Aspect(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Replaces the native aspect through its Standard_Transient handle; later Aspect calls wrap
	/// whatever the native side then holds.
	/// </summary>
	public void SetAspect(Graphic3d_AspectText3d theAspect) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_SetAspect(swigCPtr, Standard_Transient.getCPtr(theAspect));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// theDepth is forwarded as given; the overload below omits it and calls a separate native
	/// entry, so that entry's own handling of depth applies.
	/// </summary>
	public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
		OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Passes any Standard_Transient handle to the native downcast and wraps the result as an
	/// owning Prs3d_TextAspect, with no type check on this side.
	/// </summary>
	public static Prs3d_TextAspect DownCast(Standard_Transient T) {
		Prs3d_TextAspect ret = new Prs3d_TextAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_DownCast(Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Static; the native type descriptor comes back wrapped as an owning Standard_Type, a new
	/// wrapper on each call.
	/// </summary>
	public static Standard_Type TypeOf() {
		Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_TextAspect_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

}

}
