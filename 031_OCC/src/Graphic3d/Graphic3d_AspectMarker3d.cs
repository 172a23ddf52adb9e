/*
 * Wraps a native marker aspect that can be built from defaults, from a marker type with colour and
 * scale, from a colour with a width, height and byte bitmap, or from an image. Bitmap arrays and
 * images are passed as pointers obtained through Standard_Transient.getCPtr, not as managed
 * copies. Accessors read and update scale, type, texture size and marker image through swigCPtr.
 * Every call, including constructors and static helpers, checks for a pending native exception
 * before returning.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_AspectMarker3d : Graphic3d_Aspects {
    public Graphic3d_AspectMarker3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public Graphic3d_AspectMarker3d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectMarker3d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// The marker type crosses as an int and the colour by native pointer, while the scale stays a
    /// double here even though Scale() reads it back as float.
    /// </summary>
    public Graphic3d_AspectMarker3d(OCC.Aspect.Aspect_TypeOfMarker theType, OCC.Quantity.Quantity_Color theColor, double theScale) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectMarker3d__SWIG_1((int)theType, OCC.Quantity.Quantity_Color.getCPtr(theColor), theScale), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// theWidth and theHeight travel as separate integers next to the byte array. The managed side
    /// does not compare them with the array's length before the call.
    /// </summary>
    public Graphic3d_AspectMarker3d(OCC.Quantity.Quantity_Color theColor, int theWidth, int theHeight, OCC.TColStd.TColStd_HArray1OfByte theTextureBitmap) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectMarker3d__SWIG_2(OCC.Quantity.Quantity_Color.getCPtr(theColor), theWidth, theHeight, OCC.Standard.Standard_Transient.getCPtr(theTextureBitmap)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// The image is handed over as a transient pointer; no width or height is passed, so the native
    /// side takes them from the image itself.
    /// </summary>
    public Graphic3d_AspectMarker3d(OCC.Image.Image_PixMap theTextureImage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectMarker3d__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theTextureImage)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public float Scale() {
      // Returns float. When setting, the overload is chosen by argument type: SetScale(1.5f) goes
      // to __SWIG_0 and SetScale(1.5) to __SWIG_1.
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_Scale(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public void SetScale(float theScale) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetScale__SWIG_0(swigCPtr, theScale);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public void SetScale(double theScale) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetScale__SWIG_1(swigCPtr, theScale);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public OCC.Aspect.Aspect_TypeOfMarker Type() {
      // The int from native code is cast to Aspect_TypeOfMarker without a range check, just as the
      // setter below casts the enum to int.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_Type(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_TypeOfMarker)ret;
    }


    public void SetType(OCC.Aspect.Aspect_TypeOfMarker theType) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetType(swigCPtr, (int)theType);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public void GetTextureSize(ref int theWidth, ref int theHeight) {
      // Results come back through the two ref arguments, which the native call writes into. C#
      // requires both variables to be definitely assigned before the call, for example int w = 0,
      // h = 0; GetTextureSize(ref w, ref h).
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_GetTextureSize(swigCPtr, ref theWidth, ref theHeight);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public Graphic3d_MarkerImage GetMarkerImage() {
      // Each call wraps the returned native marker image in a new managed object with ownership
      // true, so repeated calls produce distinct wrappers.
      Graphic3d_MarkerImage ret = new Graphic3d_MarkerImage(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_GetMarkerImage(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public void SetBitMap(int theWidth, int theHeight, OCC.TColStd.TColStd_HArray1OfByte theTexture) {
      // Updates the existing native aspect using the same width, height and byte-array form as the
      // bitmap constructor. The array is passed as a transient pointer.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetBitMap(swigCPtr, theWidth, theHeight, OCC.Standard.Standard_Transient.getCPtr(theTexture));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public static Graphic3d_AspectMarker3d DownCast(OCC.Standard.Standard_Transient T) {
      // A new owning wrapper is created for the native down-cast result, separate from the wrapper
      // passed in as T.
      Graphic3d_AspectMarker3d ret = new Graphic3d_AspectMarker3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public static OCC.Standard.Standard_Type TypeOf() {
      // Each call constructs a new owning wrapper around the native type descriptor for this
      // class.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
