/*
 * Wraps a native viewer for .NET. One constructor creates the native object from a graphic driver;
 * every other member forwards the inherited swigCPtr to an OCCwrapCSharpPINVOKE entry and then
 * rethrows any SWIGPendingException, so a native failure surfaces as a managed exception right
 * after the call. Views, the driver and colours come back as new owning wrappers, and enum
 * settings are cast to and from int at the boundary. Paired overloads with and without an
 * argument, such as SetViewOn and SetLightOn, go to separate native entries. The wrapper caches
 * nothing, so every getter queries native code again.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.V3d {

  /// <summary>
  /// Managed handle over a native viewer, which holds the views, lights and the graphic driver.
  /// </summary>
  public class V3d_Viewer : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Wraps an existing pointer; cMemoryOwn decides, in the base class, whether this wrapper owns
    /// the native viewer.
    /// </summary>
    public V3d_Viewer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// The chained this(..., true) runs first, so the wrapper already holds the new native pointer
    /// and owns it when the pending-exception check runs; theDriver is passed by its transient
    /// pointer.
    /// </summary>
    public V3d_Viewer(OCC.Graphic3d.Graphic3d_GraphicDriver theDriver) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_Viewer(OCC.Standard.Standard_Transient.getCPtr(theDriver)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call builds a new owning V3d_View wrapper from the native result.
    /// </summary>
    public OCC.V3d.V3d_View CreateView() {
      OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_CreateView(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The overload is chosen only by argument: with no argument the call goes to
    /// SetViewOn__SWIG_0, and with a view it goes to __SWIG_1 using the view's transient pointer.
    /// </summary>
    public void SetViewOn() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetViewOn__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetViewOn(OCC.V3d.V3d_View theView) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetViewOn__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Mirrors SetViewOn: __SWIG_0 without an argument and __SWIG_1 with a view pointer.
    /// </summary>
    public void SetViewOff() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetViewOff__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetViewOff(OCC.V3d.V3d_View theView) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetViewOff__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Redraw, RedrawImmediate and Invalidate take no arguments and return nothing, so the
    /// pending-exception check is the only way their failures reach the caller.
    /// </summary>
    public void Redraw() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Redraw(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RedrawImmediate() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_RedrawImmediate(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Invalidate() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Invalidate(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns nothing; the wrapper's own pointer is left untouched by this call.
    /// </summary>
    public void Remove() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Remove(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning wrapper, not the object passed to the constructor, so comparing the two
    /// by reference gives false.
    /// </summary>
    public OCC.Graphic3d.Graphic3d_GraphicDriver Driver() {
      OCC.Graphic3d.Graphic3d_GraphicDriver ret = new OCC.Graphic3d.Graphic3d_GraphicDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Driver(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes no arguments; the whole effect happens in native code.
    /// </summary>
    public void SetDefaultLights() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultLights(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// As with views, the overload without an argument uses the __SWIG_0 entry and the one with a
    /// light uses __SWIG_1, passing the light's transient pointer.
    /// </summary>
    public void SetLightOn() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOn__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLightOn(OCC.Graphic3d.Graphic3d_CLight theLight) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOn__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same overload split as SetLightOn, with __SWIG_0 without an argument and __SWIG_1 with a
    /// light.
    /// </summary>
    public void SetLightOff() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOff__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLightOff(OCC.Graphic3d.Graphic3d_CLight theLight) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOff__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// AddLight and DelLight pass theLight by its transient pointer and return nothing, so a
    /// rejected light shows up only as a rethrown exception.
    /// </summary>
    public void AddLight(OCC.Graphic3d.Graphic3d_CLight theLight) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_AddLight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void DelLight(OCC.Graphic3d.Graphic3d_CLight theLight) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DelLight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    public void UpdateLights() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_UpdateLights(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theColor is passed through Quantity_Color.getCPtr, as a value wrapper rather than a
    /// transient handle.
    /// </summary>
    public void SetDefaultBackgroundColor(OCC.Quantity.Quantity_Color theColor) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultBackgroundColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning Quantity_Color wrapper on every call.
    /// </summary>
    public OCC.Quantity.Quantity_Color DefaultBackgroundColor() {
      OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultBackgroundColor(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theSize is passed unchanged; the wrapper does no range check, so zero or negative values
    /// reach native code as they are.
    /// </summary>
    public void SetDefaultViewSize(double theSize) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultViewSize(swigCPtr, theSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native double as it is, with no unit conversion.
    /// </summary>
    public double DefaultViewSize() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultViewSize(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Enums cross the boundary as int: the setter casts with (int) and the getter casts back, so
    /// the C# member values must equal the native ones. An int without a matching member comes back
    /// as an unnamed enum value rather than as an error.
    /// </summary>
    public void SetDefaultViewProj(OCC.V3d.V3d_TypeOfOrientation theOrientation) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultViewProj(swigCPtr, (int)theOrientation);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.V3d.V3d_TypeOfOrientation DefaultViewProj() {
      OCC.V3d.V3d_TypeOfOrientation ret = (OCC.V3d.V3d_TypeOfOrientation)OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultViewProj(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same int round trip as SetDefaultViewProj, here for V3d_TypeOfVisualization.
    /// </summary>
    public void SetDefaultVisualization(OCC.V3d.V3d_TypeOfVisualization theType) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultVisualization(swigCPtr, (int)theType);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.V3d.V3d_TypeOfVisualization DefaultVisualization() {
      OCC.V3d.V3d_TypeOfVisualization ret = (OCC.V3d.V3d_TypeOfVisualization)OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultVisualization(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same int cast as the other default setters; the shading-model enum belongs to Graphic3d, not
    /// V3d.
    /// </summary>
    public void SetDefaultShadingModel(OCC.Graphic3d.Graphic3d_TypeOfShadingModel theType) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultShadingModel(swigCPtr, (int)theType);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Graphic3d.Graphic3d_TypeOfShadingModel DefaultShadingModel() {
      OCC.Graphic3d.Graphic3d_TypeOfShadingModel ret = (OCC.Graphic3d.Graphic3d_TypeOfShadingModel)OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultShadingModel(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same int round trip for V3d_TypeOfView, with the getter casting the native int back.
    /// </summary>
    public void SetDefaultTypeOfView(OCC.V3d.V3d_TypeOfView theType) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultTypeOfView(swigCPtr, (int)theType);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.V3d.V3d_TypeOfView DefaultTypeOfView() {
      OCC.V3d.V3d_TypeOfView ret = (OCC.V3d.V3d_TypeOfView)OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultTypeOfView(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The default computed mode and the current computed mode below go to separate native entries,
    /// so setting one does not, on the managed side, set the other.
    /// </summary>
    public void SetDefaultComputedMode(bool theMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultComputedMode(swigCPtr, theMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool DefaultComputedMode() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultComputedMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Current-mode setter, separate from SetDefaultComputedMode above.
    /// </summary>
    public void SetComputedMode(bool theMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetComputedMode(swigCPtr, theMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ComputedMode() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ComputedMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both arguments travel in one call, and theSize is passed unchanged even when theOnOff is
    /// false.
    /// </summary>
    public void DisplayPrivilegedPlane(bool theOnOff, double theSize) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DisplayPrivilegedPlane(swigCPtr, theOnOff, theSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Grid type and draw mode are each cast to int and sent together.
    /// </summary>
    public void ActivateGrid(OCC.Aspect.Aspect_GridType aGridType, OCC.Aspect.Aspect_GridDrawMode aGridDrawMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ActivateGrid(swigCPtr, (int)aGridType, (int)aGridDrawMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no arguments; it pairs with ActivateGrid.
    /// </summary>
    public void DeactivateGrid() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DeactivateGrid(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// showGrid is passed unchanged, and GridEcho reads the value back from native code.
    /// </summary>
    public void SetGridEcho(bool showGrid) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetGridEcho(swigCPtr, showGrid);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GridEcho() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_GridEcho(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks native code on every call; nothing is cached.
    /// </summary>
    public bool IsActive() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_IsActive(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static; it needs no viewer instance.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// T is passed by its transient pointer, and the result is wrapped with ownership true without
    /// any managed-side check.
    /// </summary>
    public static OCC.V3d.V3d_Viewer DownCast(OCC.Standard.Standard_Transient T) {
      OCC.V3d.V3d_Viewer ret = new OCC.V3d.V3d_Viewer(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static; it returns a new owning Standard_Type wrapper each time.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
