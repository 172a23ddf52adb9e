/*
 * Wraps a native line aspect holding a line type and a width, created either with defaults or from
 * a colour, type and width. Every getter and setter goes through swigCPtr to the native object and
 * converts the line-type enum to and from int at the boundary. Each one rethrows a pending native
 * exception after its call. Width is read back as float, but it can be set from either a float or
 * a double through two separate native entry points.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_AspectLine3d : Graphic3d_Aspects {
    public Graphic3d_AspectLine3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public Graphic3d_AspectLine3d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectLine3d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// The colour is passed by native pointer and the line type as its integer value, matching the
    /// native factory's parameter order.
    /// </summary>
    public Graphic3d_AspectLine3d(OCC.Quantity.Quantity_Color theColor, OCC.Aspect.Aspect_TypeOfLine theType, double theWidth) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectLine3d__SWIG_1(OCC.Quantity.Quantity_Color.getCPtr(theColor), (int)theType, theWidth), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public OCC.Aspect.Aspect_TypeOfLine Type() {
      // The native side returns a plain int, which is cast back to Aspect_TypeOfLine without a
      // range check. A value outside the enum's named members therefore comes back as an unnamed
      // enum value, not an error.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_Type(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_TypeOfLine)ret;
    }


    public void SetType(OCC.Aspect.Aspect_TypeOfLine theType) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_SetType(swigCPtr, (int)theType);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public float Width() {
      // The return type is float even when the width was set through the double overload, so a
      // width set as the double 1.1 cannot read back as exactly 1.1.
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_Width(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public void SetWidth(double theWidth) {
      // The overload is chosen by argument type: SetWidth(2.0) calls __SWIG_0 with a double, while
      // SetWidth(2.0f) calls __SWIG_1 with a float.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_SetWidth__SWIG_0(swigCPtr, theWidth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public void SetWidth(float theWidth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_SetWidth__SWIG_1(swigCPtr, theWidth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public static Graphic3d_AspectLine3d DownCast(OCC.Standard.Standard_Transient T) {
      // The down-cast result gets its own wrapper with ownership true, separate from the wrapper
      // passed in as T.
      Graphic3d_AspectLine3d ret = new Graphic3d_AspectLine3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
