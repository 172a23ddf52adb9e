/*
 * Wraps a native fill-area aspect, built either with defaults or from an interior style, two
 * colours, an edge line type and width, and front and back materials. Enum arguments cross into
 * native code as integers and object arguments as raw pointers taken with getCPtr, so the native
 * constructor never sees managed objects. Every member checks for a pending native exception right
 * after its call.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_AspectFillArea3d : Graphic3d_Aspects {
    public Graphic3d_AspectFillArea3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public Graphic3d_AspectFillArea3d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectFillArea3d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// The argument order must match the native factory exactly. For example, swapping
    /// theInteriorColor and theEdgeColor still compiles, because both are Quantity_Color, but sends
    /// each colour into the other's slot. The same holds for theFrontMaterial and theBackMaterial.
    /// </summary>
    public Graphic3d_AspectFillArea3d(OCC.Aspect.Aspect_InteriorStyle theInterior, OCC.Quantity.Quantity_Color theInteriorColor, OCC.Quantity.Quantity_Color theEdgeColor, OCC.Aspect.Aspect_TypeOfLine theEdgeLineType, double theEdgeWidth, Graphic3d_MaterialAspect theFrontMaterial, Graphic3d_MaterialAspect theBackMaterial) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectFillArea3d__SWIG_1((int)theInterior, OCC.Quantity.Quantity_Color.getCPtr(theInteriorColor), OCC.Quantity.Quantity_Color.getCPtr(theEdgeColor), (int)theEdgeLineType, theEdgeWidth, Graphic3d_MaterialAspect.getCPtr(theFrontMaterial), Graphic3d_MaterialAspect.getCPtr(theBackMaterial)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public bool Edge() {
      // Reads the flag from the native object behind swigCPtr on every call; nothing is cached on
      // the managed side.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_Edge(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public static Graphic3d_AspectFillArea3d DownCast(OCC.Standard.Standard_Transient T) {
      // Builds a new owning wrapper around the native down-cast result; T itself is only read for
      // its pointer.
      Graphic3d_AspectFillArea3d ret = new Graphic3d_AspectFillArea3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
