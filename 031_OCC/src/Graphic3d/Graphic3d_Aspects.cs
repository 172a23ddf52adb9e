/*
 * Exposes a native visualization-aspects object to managed code by forwarding every member to a
 * matching entry point in OCCwrapCSharpPINVOKE, with swigCPtr as the native instance. After each
 * native call the code checks SWIGPendingException.Pending and rethrows the stored exception, so a
 * native failure surfaces as a managed exception right after the call returns. Enumerations cross
 * the boundary as int and are cast back, and numbers and bools pass through unchanged. Native
 * objects come back wrapped in new managed instances whose ownership flag decides who releases
 * them. The class adds no managed fields, so every setting is read and written through the native
 * pointer.
 */
namespace OCC.Graphic3d {
  using System;
  using OCC.Standard;
  using OCC.SWIG;

  /**
   * <p>Main container of visualization aspects (line/text/interior/marker/shading) assigned to the objects.</p>
   */
  public class Graphic3d_Aspects : Standard_Transient {
    /// <summary>
    /// Wraps an existing native pointer without creating anything. cMemoryOwn tells the base class
    /// whether this wrapper is responsible for the native object. The parameterless constructor and
    /// DownCast both pass true, so the wrapper they produce owns the object it points to.
    /// </summary>
    public Graphic3d_Aspects(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// The override has an empty body, so this class adds no cleanup of its own on top of whatever
    /// Standard_Transient does.
    /// </summary>
    protected override void disposeUnused() { }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// The method is static and marked new, so it hides the base-class method of the same name.
    /// Which one runs depends on the type named at the call site, not on the runtime object.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_get_type_name();
      // The flag is checked only after the native call returns. If it is set, Retrieve supplies
      // the stored exception and it is thrown before ret is returned, so a caller never receives a
      // result from a failed call. Every method below repeats this check.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object and passes true for ownership, so this wrapper owns the native
    /// instance it creates.
    /// </summary>
    public Graphic3d_Aspects() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Aspects(), true) {
      // A constructor cannot return an error value. A native failure is therefore thrown here,
      // after this(...) has already run the base constructor with the new pointer.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native side returns a raw int. C# does not validate the cast, so an int outside
    /// Aspect_InteriorStyle's declared members comes back as an unnamed enum value instead of
    /// throwing. The same applies to every enum getter in this class.
    /// </summary>
    public OCC.Aspect.Aspect_InteriorStyle InteriorStyle() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_InteriorStyle(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_InteriorStyle)ret;
    }

    /// <summary>
    /// The enum is cast to int for the native call, the reverse of the getter's cast. Every enum
    /// setter here marshals its argument this way.
    /// </summary>
    public void SetInteriorStyle(OCC.Aspect.Aspect_InteriorStyle theStyle) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetInteriorStyle(swigCPtr, (int)theStyle);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the shading model through the same int round trip as InteriorStyle, with no range
    /// check on the value that comes back.
    /// </summary>
    public Graphic3d_TypeOfShadingModel ShadingModel() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ShadingModel(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_TypeOfShadingModel)ret;
    }

    public void SetShadingModel(Graphic3d_TypeOfShadingModel theShadingModel) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetShadingModel(swigCPtr, (int)theShadingModel);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The mode is read on its own here, while the cutoff has a separate getter. The two are
    /// written together only by the two-argument SetAlphaMode.
    /// </summary>
    public Graphic3d_AlphaMode AlphaMode() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_AlphaMode(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_AlphaMode)ret;
    }

    /// <summary>
    /// Read separately from AlphaMode. Only the two-argument SetAlphaMode overload sends a cutoff;
    /// the one-argument overload sends none.
    /// </summary>
    public float AlphaCutoff() {
      float ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_AlphaCutoff(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Maps to the native entry point __SWIG_0, which takes both the mode and the cutoff. Use it
    /// when the cutoff value matters to the chosen mode.
    /// </summary>
    public void SetAlphaMode(Graphic3d_AlphaMode theMode, float theAlphaCutoff) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetAlphaMode__SWIG_0(swigCPtr, (int)theMode, theAlphaCutoff);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls __SWIG_1, a separate native function that receives no cutoff. Whatever cutoff results
    /// is decided by that function, and AlphaCutoff can read it back afterwards.
    /// </summary>
    public void SetAlphaMode(Graphic3d_AlphaMode theMode) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetAlphaMode__SWIG_1(swigCPtr, (int)theMode);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call builds a new managed wrapper with ownership true around the returned native color.
    /// Two calls therefore give two distinct objects that hold equal values, so compare them by
    /// their values, not by reference.
    /// </summary>
    public OCC.Quantity.Quantity_ColorRGBA ColorRGBA() {
      Quantity.Quantity_ColorRGBA ret = new OCC.Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ColorRGBA(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This getter returns a Quantity_Color, while ColorRGBA returns Quantity_ColorRGBA. Each is
    /// fetched through its own native entry point and wrapped with ownership true.
    /// </summary>
    public OCC.Quantity.Quantity_Color Color() {
      Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_Color(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This setter takes only a Quantity_Color. The interior, back-interior, sub-title and edge
    /// color setters below each also have a Quantity_ColorRGBA overload.
    /// </summary>
    public void SetColor(OCC.Quantity.Quantity_Color theColor) {
      // Quantity_Color.getCPtr extracts the argument's native pointer, which is all the native
      // call receives.
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Quantity.Quantity_Color InteriorColor() {
      Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_InteriorColor(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works like ColorRGBA but reads the interior color. Each call returns a fresh owning wrapper,
    /// so changes to the returned object go only through that wrapper's own native pointer.
    /// </summary>
    public OCC.Quantity.Quantity_ColorRGBA InteriorColorRGBA() {
      Quantity.Quantity_ColorRGBA ret = new OCC.Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_InteriorColorRGBA(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two SetInteriorColor overloads reach different native functions: __SWIG_0 for
    /// Quantity_Color and __SWIG_1 for Quantity_ColorRGBA. C# overload resolution on the argument's
    /// static type decides which one runs.
    /// </summary>
    public void SetInteriorColor(OCC.Quantity.Quantity_Color theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetInteriorColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetInteriorColor(OCC.Quantity.Quantity_ColorRGBA theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetInteriorColor__SWIG_1(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The back interior color is read through its own native entry point, separate from
    /// InteriorColor. Setting one through these wrappers never calls the other's setter.
    /// </summary>
    public OCC.Quantity.Quantity_Color BackInteriorColor() {
      Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_BackInteriorColor(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Quantity.Quantity_ColorRGBA BackInteriorColorRGBA() {
      Quantity.Quantity_ColorRGBA ret = new OCC.Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_BackInteriorColorRGBA(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetBackInteriorColor(OCC.Quantity.Quantity_Color theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetBackInteriorColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The RGBA overload routes to __SWIG_1. It pairs with SetBackInteriorColor(Quantity_Color) in
    /// the same way the interior color setters pair.
    /// </summary>
    public void SetBackInteriorColor(OCC.Quantity.Quantity_ColorRGBA theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetBackInteriorColor__SWIG_1(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the returned material with ownership true, like the color getters. ChangeFrontMaterial
    /// differs by building its wrapper without ownership.
    /// </summary>
    public Graphic3d_MaterialAspect FrontMaterial() {
      Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_FrontMaterial(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_MaterialAspect.CRef ChangeFrontMaterial() {
      // The native pointer is wrapped with ownership false and handed this object, so the material
      // wrapper does not release the native material itself. The result is then returned inside a
      // Graphic3d_MaterialAspect.CRef instead of as a bare material.
      Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ChangeFrontMaterial(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Graphic3d_MaterialAspect.CRef(ret);
    }

    /// <summary>
    /// The material is passed through Graphic3d_MaterialAspect.getCPtr. Handle-based arguments such
    /// as shader programs and texture sets go through Standard_Transient.getCPtr instead.
    /// </summary>
    public void SetFrontMaterial(Graphic3d_MaterialAspect theMaterial) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetFrontMaterial(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theMaterial));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_MaterialAspect BackMaterial() {
      Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_BackMaterial(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_MaterialAspect.CRef ChangeBackMaterial() {
      // Uses the same pattern as ChangeFrontMaterial, but on the back material: a non-owning
      // wrapper bound to this object and returned inside a CRef.
      Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ChangeBackMaterial(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Graphic3d_MaterialAspect.CRef(ret);
    }

    /// <summary>
    /// Sets the back material through its own native entry point. SetFrontMaterial is separate, so
    /// setting one never changes the other through this wrapper.
    /// </summary>
    public void SetBackMaterial(Graphic3d_MaterialAspect theMaterial) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetBackMaterial(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theMaterial));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The culling mode comes back as an int cast to Graphic3d_TypeOfBackfacingModel, with no check
    /// that the value is a declared member.
    /// </summary>
    public Graphic3d_TypeOfBackfacingModel FaceCulling() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_FaceCulling(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_TypeOfBackfacingModel)ret;
    }

    public void SetFaceCulling(Graphic3d_TypeOfBackfacingModel theCulling) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetFaceCulling(swigCPtr, (int)theCulling);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native bool is returned directly, with no conversion or caching on the managed side.
    /// </summary>
    public bool Distinguish() {
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_Distinguish(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDistinguish(bool toDistinguish) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetDistinguish(swigCPtr, toDistinguish);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// SetDistinguishOn and SetDistinguishOff each call their own native function. This wrapper
    /// does not route them through SetDistinguish(true) or SetDistinguish(false).
    /// </summary>
    public void SetDistinguishOn() {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetDistinguishOn(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetDistinguishOff() {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetDistinguishOff(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_ShaderProgram ShaderProgram() {
      // The program handle is wrapped with ownership true. Each call yields a new managed wrapper,
      // so two reads are never the same object reference.
      Graphic3d_ShaderProgram ret = new Graphic3d_ShaderProgram(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ShaderProgram(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetShaderProgram(Graphic3d_ShaderProgram theProgram) {
      // The program is passed through Standard_Transient.getCPtr. The same accessor is used for
      // the texture set, texture map, marker image, font string, hatch style object, IsEqual's
      // argument and DownCast's argument.
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetShaderProgram(swigCPtr, Standard_Transient.getCPtr(theProgram));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_TextureSet TextureSet() {
      // Returns the whole texture set as a new owning wrapper. TextureMap below returns a single
      // Graphic3d_TextureMap through a different native function.
      Graphic3d_TextureSet ret = new Graphic3d_TextureSet(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TextureSet(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the texture set's handle pointer to the native setter, and the native side stores
    /// whatever that pointer refers to.
    /// </summary>
    public void SetTextureSet(Graphic3d_TextureSet theTextures) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextureSet(swigCPtr, Standard_Transient.getCPtr(theTextures));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_TextureMap TextureMap() {
      Graphic3d_TextureMap ret = new Graphic3d_TextureMap(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TextureMap(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Obsolete attribute makes every call site produce a build warning. The method still
    /// forwards to its own native entry point.
    /// </summary>
    [Obsolete("Deprecated method, SetTextureSet() should be used instead")]
    public void SetTextureMap(Graphic3d_TextureMap theTexture) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextureMap(swigCPtr, Standard_Transient.getCPtr(theTexture));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ToMapTexture() {
      // Returns a native bool straight through. TextureMapState below is a separate native query
      // with its own entry point.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ToMapTexture(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool TextureMapState() {
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TextureMapState(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The bool overload goes to __SWIG_0 and the parameterless SetTextureMapOn to __SWIG_1.
    /// SetTextureMapOff has its own function, so the three are not managed-side aliases of one
    /// another.
    /// </summary>
    public void SetTextureMapOn(bool theToMap) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextureMapOn__SWIG_0(swigCPtr, theToMap);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTextureMapOn() {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextureMapOn__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTextureMapOff() {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextureMapOff(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_PolygonOffset PolygonOffset() {
      // The polygon offset comes back as a new owning Graphic3d_PolygonOffset wrapper.
      // PolygonOffsets below returns the same kind of data as three separate numbers.
      Graphic3d_PolygonOffset ret = new Graphic3d_PolygonOffset(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_PolygonOffset(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the whole offset object by its native pointer. SetPolygonOffsets instead sends the
    /// mode, factor and units as plain values.
    /// </summary>
    public void SetPolygonOffset(Graphic3d_PolygonOffset theOffset) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetPolygonOffset(swigCPtr, Graphic3d_PolygonOffset.getCPtr(theOffset));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three ref parameters carry the results back, because the native function receives their
    /// addresses and can write through them. C# requires each variable to be assigned before the
    /// call. For example, after int m = 0; float f = 0, u = 0; PolygonOffsets(ref m, ref f, ref u);
    /// you read m, f and u.
    /// </summary>
    public void PolygonOffsets(ref int theMode, ref float theFactor, ref float theUnits) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_PolygonOffsets(swigCPtr, ref theMode, ref theFactor, ref theUnits);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Three overloads map to three native entry points: (mode, factor, units) to __SWIG_0, (mode,
    /// factor) to __SWIG_1, and (mode) to __SWIG_2. The shorter forms send fewer values, so the
    /// native function decides what the omitted factor and units become.
    /// </summary>
    public void SetPolygonOffsets(int theMode, float theFactor, float theUnits) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetPolygonOffsets__SWIG_0(swigCPtr, theMode, theFactor, theUnits);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPolygonOffsets(int theMode, float theFactor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetPolygonOffsets__SWIG_1(swigCPtr, theMode, theFactor);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPolygonOffsets(int theMode) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetPolygonOffsets__SWIG_2(swigCPtr, theMode);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Aspect.Aspect_TypeOfLine LineType() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_LineType(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_TypeOfLine)ret;
    }

    /// <summary>
    /// The line type and the line pattern are stored through separate native setters, so setting
    /// one here does not call the other's setter.
    /// </summary>
    public void SetLineType(OCC.Aspect.Aspect_TypeOfLine theType) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetLineType(swigCPtr, (int)theType);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The pattern is a 16-bit unsigned value, 0 to 65535, passed through unchanged.
    /// </summary>
    public ushort LinePattern() {
      ushort ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_LinePattern(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the raw pattern. DefaultLineTypeForPattern and DefaultLinePatternForType can convert
    /// between a pattern and a line type when both need setting.
    /// </summary>
    public void SetLinePattern(ushort thePattern) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetLinePattern(swigCPtr, thePattern);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ushort LineStippleFactor() {
      ushort ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_LineStippleFactor(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The factor is also a ushort, so values above 65535 cannot be expressed here and the compiler
    /// rejects an int argument without a cast.
    /// </summary>
    public void SetLineStippleFactor(ushort theFactor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetLineStippleFactor(swigCPtr, theFactor);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public float LineWidth() {
      float ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_LineWidth(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The width is sent as float. Any limits on its range are applied, if at all, by the native
    /// function.
    /// </summary>
    public void SetLineWidth(float theWidth) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetLineWidth(swigCPtr, theWidth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static: no instance pointer is passed, so the result depends only on theType and needs no
    /// Graphic3d_Aspects object.
    /// </summary>
    public static ushort DefaultLinePatternForType(OCC.Aspect.Aspect_TypeOfLine theType) {
      ushort ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_DefaultLinePatternForType((int)theType);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Aspect.Aspect_TypeOfLine DefaultLineTypeForPattern(ushort thePattern) {
      // Works in the opposite direction to DefaultLinePatternForType. The returned int is cast to
      // Aspect_TypeOfLine without validation, like the other enum getters.
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_DefaultLineTypeForPattern(thePattern);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_TypeOfLine)ret;
    }

    public OCC.Aspect.Aspect_TypeOfMarker MarkerType() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_MarkerType(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_TypeOfMarker)ret;
    }

    /// <summary>
    /// The marker type is cast to int before crossing to the native side, like every enum setter
    /// here.
    /// </summary>
    public void SetMarkerType(OCC.Aspect.Aspect_TypeOfMarker theType) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetMarkerType(swigCPtr, (int)theType);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public float MarkerScale() {
      float ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_MarkerScale(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The scale is passed as a raw float, with no clamping or checks on the managed side.
    /// </summary>
    public void SetMarkerScale(float theScale) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetMarkerScale(swigCPtr, theScale);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_MarkerImage MarkerImage() {
      // The marker image is wrapped with ownership true, and each call returns a new wrapper
      // around the native result.
      Graphic3d_MarkerImage ret = new Graphic3d_MarkerImage(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_MarkerImage(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The image is passed as a handle through Standard_Transient.getCPtr.
    /// </summary>
    public void SetMarkerImage(Graphic3d_MarkerImage theImage) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetMarkerImage(swigCPtr, Standard_Transient.getCPtr(theImage));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsMarkerSprite() {
      // A bool query answered entirely by the native side. Nothing in this wrapper combines
      // MarkerType or MarkerImage to produce it.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_IsMarkerSprite(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TCollection.TCollection_HAsciiString TextFont() {
      // Returns the font as a new owning TCollection_HAsciiString wrapper, not as a managed
      // string. Read its characters through that class.
      TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TextFont(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTextFont(OCC.TCollection.TCollection_HAsciiString theFont) {
      // The font is passed as a handle, so build a TCollection_HAsciiString first; this method has
      // no overload that takes a C# string.
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextFont(swigCPtr, Standard_Transient.getCPtr(theFont));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Font.Font_FontAspect TextFontAspect() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TextFontAspect(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Font.Font_FontAspect)ret;
    }

    /// <summary>
    /// The font aspect enum is marshalled as int, like the other enum setters.
    /// </summary>
    public void SetTextFontAspect(OCC.Font.Font_FontAspect theFontAspect) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextFontAspect(swigCPtr, (int)theFontAspect);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Aspect.Aspect_TypeOfDisplayText TextDisplayType() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TextDisplayType(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_TypeOfDisplayText)ret;
    }

    /// <summary>
    /// The display type is marshalled as int. The sub-title colors below are read and set through
    /// separate native functions.
    /// </summary>
    public void SetTextDisplayType(OCC.Aspect.Aspect_TypeOfDisplayText theType) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextDisplayType(swigCPtr, (int)theType);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Quantity.Quantity_ColorRGBA ColorSubTitleRGBA() {
      // A fresh owning RGBA wrapper, built on every call, around the sub-title color.
      Quantity.Quantity_ColorRGBA ret = new OCC.Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ColorSubTitleRGBA(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Quantity.Quantity_Color ColorSubTitle() {
      Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ColorSubTitle(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the __SWIG_0 entry point for Quantity_Color. The RGBA overload below uses __SWIG_1.
    /// </summary>
    public void SetColorSubTitle(OCC.Quantity.Quantity_Color theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetColorSubTitle__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetColorSubTitle(OCC.Quantity.Quantity_ColorRGBA theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetColorSubTitle__SWIG_1(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsTextZoomable() {
      // The zoomable flag is read back as a native bool with no managed-side state.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_IsTextZoomable(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTextZoomable(bool theFlag) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextZoomable(swigCPtr, theFlag);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Aspect.Aspect_TypeOfStyleText TextStyle() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TextStyle(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_TypeOfStyleText)ret;
    }

    /// <summary>
    /// The style enum is cast to int. Reading it back through TextStyle applies the unchecked cast
    /// in the other direction.
    /// </summary>
    public void SetTextStyle(OCC.Aspect.Aspect_TypeOfStyleText theStyle) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextStyle(swigCPtr, (int)theStyle);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public float TextAngle() {
      // The angle is returned as a raw float. No unit conversion takes place in this wrapper.
      float ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TextAngle(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTextAngle(float theAngle) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetTextAngle(swigCPtr, theAngle);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ToDrawEdges() {
      // Returns the edge-drawing flag. SetDrawEdges, SetEdgeOn and SetEdgeOff all change it
      // through different native functions.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ToDrawEdges(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDrawEdges(bool theToDraw) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetDrawEdges(swigCPtr, theToDraw);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// SetEdgeOn and SetEdgeOff are separate native calls, not managed-side shortcuts for
    /// SetDrawEdges(true) or SetDrawEdges(false).
    /// </summary>
    public void SetEdgeOn() {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetEdgeOn(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetEdgeOff() {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetEdgeOff(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Quantity.Quantity_Color EdgeColor() {
      // Reads the edge color as a new owning Quantity_Color wrapper. EdgeColorRGBA below reads it
      // through its own native entry point.
      Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_EdgeColor(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Quantity.Quantity_ColorRGBA EdgeColorRGBA() {
      Quantity.Quantity_ColorRGBA ret = new OCC.Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_EdgeColorRGBA(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetEdgeColor(OCC.Quantity.Quantity_Color theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetEdgeColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The RGBA overload goes to __SWIG_1, and the Quantity_Color overload above goes to __SWIG_0.
    /// </summary>
    public void SetEdgeColor(OCC.Quantity.Quantity_ColorRGBA theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetEdgeColor__SWIG_1(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Aspect.Aspect_TypeOfLine EdgeLineType() {
      // The edge line type is kept apart from LineType, and each has its own native getter and
      // setter.
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_EdgeLineType(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Aspect.Aspect_TypeOfLine)ret;
    }

    public void SetEdgeLineType(OCC.Aspect.Aspect_TypeOfLine theType) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetEdgeLineType(swigCPtr, (int)theType);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public float EdgeWidth() {
      // The edge width is returned as float.
      float ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_EdgeWidth(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetEdgeWidth(double theWidth) {
      // This setter takes a double, which is passed as is to the native entry point.
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetEdgeWidth(swigCPtr, theWidth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ToSkipFirstEdge() {
      // Returns a native bool with no managed caching, so the value reflects the native state at
      // the moment of the call.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ToSkipFirstEdge(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetSkipFirstEdge(bool theToSkipFirstEdge) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetSkipFirstEdge(swigCPtr, theToSkipFirstEdge);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ToDrawSilhouette() {
      // The silhouette flag is read straight from the native side, like the other boolean getters.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ToDrawSilhouette(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDrawSilhouette(bool theToDraw) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetDrawSilhouette(swigCPtr, theToDraw);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_HatchStyle HatchStyle() {
      // Returns the hatch style as a new owning Graphic3d_HatchStyle wrapper.
      Graphic3d_HatchStyle ret = new Graphic3d_HatchStyle(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_HatchStyle(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This overload takes a Graphic3d_HatchStyle handle object and reaches __SWIG_0. The next
    /// overload takes an Aspect_HatchStyle enum sent as int and reaches __SWIG_1, so passing an
    /// enum instead of an object calls a different native function.
    /// </summary>
    public void SetHatchStyle(Graphic3d_HatchStyle theStyle) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetHatchStyle__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theStyle));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetHatchStyle(OCC.Aspect.Aspect_HatchStyle theStyle) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetHatchStyle__SWIG_1(swigCPtr, (int)theStyle);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsEqual(Graphic3d_Aspects theOther) {
      // Only the two native pointers are passed, so whether the managed wrappers are the same
      // object plays no part. The comparison happens entirely on the native side.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_IsEqual(swigCPtr, Standard_Transient.getCPtr(theOther));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual, so a subclass may override it. The stream is a pointer wrapper, not a .NET Stream,
    /// and theDepth is forwarded unchanged.
    /// </summary>
    public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      // This overload has no depth argument and calls a distinct native entry point, leaving the
      // depth to that function.
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ToSuppressBackFaces() {
      // A bool getter for back-face suppression. SetSuppressBackFaces writes the flag through
      // another native entry point.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_ToSuppressBackFaces(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetSuppressBackFaces(bool theToSuppress) {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SetSuppressBackFaces(swigCPtr, theToSuppress);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool BackFace() {
      // BackFace is its own native query. AllowBackFace and SuppressBackFace below change
      // back-face handling through two more separate native calls.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Aspects_BackFace(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Neither AllowBackFace nor SuppressBackFace routes through SetSuppressBackFaces on the
    /// managed side; each calls its own native function.
    /// </summary>
    public void AllowBackFace() {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_AllowBackFace(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SuppressBackFace() {
      OCCwrapCSharpPINVOKE.Graphic3d_Aspects_SuppressBackFace(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Graphic3d_Aspects DownCast(Standard_Transient T) {
      // The result is wrapped with ownership true whatever T actually is. No managed code here
      // checks whether the cast succeeded, so check the returned object before relying on it.
      Graphic3d_Aspects ret = new Graphic3d_Aspects(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      // Static: it returns a new owning Standard_Type wrapper describing this class's native type,
      // without needing any instance.
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Graphic3d_Aspects_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
