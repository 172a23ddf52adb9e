/*
 * Exposes a native trihedron object to .NET through the Standard_Transient wrapper base. Every
 * getter and setter passes its argument to a single native entry point and keeps no managed copy,
 * so reads always reflect the native object. Each call is followed by a SWIGPendingException check
 * that rethrows a native error before any result is returned. Per-axis queries take a
 * V3d_TypeOfAxe cast to int. Returned aspects, labels and the transform persistence are wrapped
 * with ownership true. Display hands the trihedron together with a V3d_View handle to native code,
 * and Erase takes no view.
 */
using System;
using OCC.SWIG;
using OCC.Aspect;
using OCC.Graphic3d;
using OCC.Prs3d;
using OCC.Quantity;
using OCC.Standard;
using OCC.TCollection;
using static OCC.SWIG.OCCwrapCSharpPINVOKE;

namespace OCC.V3d {
  public class V3d_Trihedron : Standard_Transient {
    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether this wrapper releases it.
    /// The default constructor chains here passing true.
    /// </summary>
    public V3d_Trihedron(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.V3d_Trihedron_get_type_name();
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates the native object and takes ownership, so every setting starts from whatever the
    /// native constructor chose.
    /// </summary>
    public V3d_Trihedron() : this(OCCwrapCSharpPINVOKE.new_V3d_Trihedron(), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public bool IsWireframe() {
      // Reads the flag straight from native state. A value written by SetWireframe is seen here
      // only through the native object.
      bool ret = OCCwrapCSharpPINVOKE.V3d_Trihedron_IsWireframe(swigCPtr);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetWireframe(bool theAsWireframe) {
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetWireframe(swigCPtr, theAsWireframe);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public Graphic3d_TransformPers TransformPersistence() {
      // The transform persistence comes back as a new wrapper that owns its native memory (flag
      // true).
      Graphic3d_TransformPers ret = new Graphic3d_TransformPers(OCCwrapCSharpPINVOKE.V3d_Trihedron_TransformPersistence(swigCPtr), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPosition(Aspect_TypeOfTriedronPosition thePosition) {
      // The position enum is cast to int for the native call.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetPosition(swigCPtr, (int)thePosition);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public double Scale() {
      // Scale, SizeRatio, ArrowDiameter and NbFacets are each read directly from the native object
      // on every call, with nothing cached on this side.
      double ret = OCCwrapCSharpPINVOKE.V3d_Trihedron_Scale(swigCPtr);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetScale(double theScale) {
      // No range check happens in managed code. theScale is passed unchanged, so a zero or
      // negative value reaches native code as is.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetScale(swigCPtr, theScale);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public double SizeRatio() {
      double ret = OCCwrapCSharpPINVOKE.V3d_Trihedron_SizeRatio(swigCPtr);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetSizeRatio(double theRatio) {
      // The ratio is passed through unchecked, like the other numeric setters.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetSizeRatio(swigCPtr, theRatio);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public double ArrowDiameter() {
      double ret = OCCwrapCSharpPINVOKE.V3d_Trihedron_ArrowDiameter(swigCPtr);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetArrowDiameter(double theDiam) {
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetArrowDiameter(swigCPtr, theDiam);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public int NbFacets() {
      int ret = OCCwrapCSharpPINVOKE.V3d_Trihedron_NbFacets(swigCPtr);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetNbFacets(int theNbFacets) {
      // The facet count crosses as a plain int, and no lower bound is enforced here.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetNbFacets(swigCPtr, theNbFacets);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public Prs3d_TextAspect LabelAspect(V3d_TypeOfAxe theAxis) {
      // The axis enum, cast to int, selects which label's text aspect is returned. The result is a
      // new owning wrapper.
      Prs3d_TextAspect ret = new Prs3d_TextAspect(OCCwrapCSharpPINVOKE.V3d_Trihedron_LabelAspect(swigCPtr, (int)theAxis), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetLabelsColor(Quantity_Color theXColor, Quantity_Color theYColor, Quantity_Color theZColor) {
      // This overload gives the X, Y and Z labels separate colors. The single-color overload below
      // uses a different native entry point.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetLabelsColor__SWIG_0(swigCPtr, Quantity_Color.getCPtr(theXColor), Quantity_Color.getCPtr(theYColor), Quantity_Color.getCPtr(theZColor));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void SetLabelsColor(Quantity_Color theColor) {
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetLabelsColor__SWIG_1(swigCPtr, Quantity_Color.getCPtr(theColor));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public Prs3d_ShadingAspect ArrowAspect(V3d_TypeOfAxe theAxis) {
      // Per-axis arrow aspect, chosen by the same int-cast axis value as LabelAspect and returned
      // as an owning wrapper.
      Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(OCCwrapCSharpPINVOKE.V3d_Trihedron_ArrowAspect(swigCPtr, (int)theAxis), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetArrowsColor(Quantity_Color theXColor, Quantity_Color theYColor, Quantity_Color theZColor) {
      // Arrows offer only this three-color form in this class, in X, Y, Z order.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetArrowsColor(swigCPtr, Quantity_Color.getCPtr(theXColor), Quantity_Color.getCPtr(theYColor), Quantity_Color.getCPtr(theZColor));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public Prs3d_ShadingAspect OriginAspect() {
      // Takes no axis argument and returns an owning wrapper for the origin's shading aspect.
      Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(OCCwrapCSharpPINVOKE.V3d_Trihedron_OriginAspect(swigCPtr), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public TCollection_AsciiString Label(V3d_TypeOfAxe theAxis) {
      // The label text for the chosen axis comes back as a new owning TCollection_AsciiString
      // wrapper.
      TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.V3d_Trihedron_Label(swigCPtr, (int)theAxis), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetLabels(TCollection_AsciiString theX, TCollection_AsciiString theY, TCollection_AsciiString theZ) {
      // The three strings are passed by handle in X, Y, Z order.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_SetLabels(swigCPtr, TCollection_AsciiString.getCPtr(theX), TCollection_AsciiString.getCPtr(theY), TCollection_AsciiString.getCPtr(theZ));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void Display(V3d_View theView) {
      // The view is passed through Standard_Transient.getCPtr, so it crosses as its base-class
      // handle.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_Display(swigCPtr, Standard_Transient.getCPtr(theView));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void Erase() {
      OCCwrapCSharpPINVOKE.V3d_Trihedron_Erase(swigCPtr);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      // theDepth is handed to the native JSON dump. The overload below omits it and leaves depth
      // to the native side.
      OCCwrapCSharpPINVOKE.V3d_Trihedron_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.V3d_Trihedron_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public new static V3d_Trihedron DownCast(Standard_Transient T) {
      // The native cast result for T's handle goes into a new wrapper marked as owning. The new
      // modifier hides the base class static.
      V3d_Trihedron ret = new V3d_Trihedron(OCCwrapCSharpPINVOKE.V3d_Trihedron_DownCast(Standard_Transient.getCPtr(T)), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public new static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.V3d_Trihedron_TypeOf(), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
