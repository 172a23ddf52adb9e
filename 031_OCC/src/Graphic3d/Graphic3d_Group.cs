/*
 * Wraps a native graphic group behind a managed class and forwards each public call to a matching
 * OCCwrapCSharpPINVOKE entry point. Instance methods pass the inherited swigCPtr handle, plus
 * native pointers that getCPtr takes from argument wrappers, and cast enum arguments to int. After
 * each native call the method checks SWIGPendingException.Pending and throws any queued exception
 * before returning. Methods that return objects wrap the returned native pointer in a new managed
 * wrapper built with cMemoryOwn set to true. Overloads that differ only in trailing arguments each
 * call their own entry point, so none of them calls another.
 */
namespace OCC.Graphic3d {
public class Graphic3d_Group : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts a native pointer that already exists; both values go unchanged to the
  /// Standard_Transient base constructor, which keeps the pointer as swigCPtr for every instance
  /// method below. DownCast is the only place in this class that constructs one, and it passes
  /// true.
  /// </summary>
  public Graphic3d_Group(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no clean-up step of its own
  /// when the base class calls it.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Static, so no instance handle is involved and it can run before any group exists; the
  /// pending-exception check still runs before the string is handed back.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_get_type_name();
    // If the native call recorded an error, Retrieve returns it and it is thrown here. In that
    // case ret is dropped and never returned; the same check follows every native call in this
    // class.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards theUpdateStructureMgr unchanged. The parameterless Clear below calls a separate entry
  /// point and does not route through this overload.
  /// </summary>
  public virtual void Clear(bool theUpdateStructureMgr) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Clear__SWIG_0(swigCPtr, theUpdateStructureMgr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Clear, this method is not virtual, so a subclass cannot change what it forwards.
  /// IsDeleted is the query that can be called on the same group afterwards.
  /// </summary>
  public void Remove() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Remove(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Graphic3d_Aspects Aspects() {
    // Each call builds a fresh Graphic3d_Aspects wrapper, so two calls give two distinct managed
    // references even when they wrap the same native object. Compare the results by their native
    // pointer, not with reference equality.
    Graphic3d_Aspects ret = new Graphic3d_Aspects(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Aspects(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetGroupPrimitivesAspect(Graphic3d_Aspects theAspect) {
    // The base Standard_Transient.getCPtr helper accepts theAspect because Graphic3d_Aspects is
    // passed as a transient wrapper. Only the pointer crosses the boundary, not a copy made on the
    // managed side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPrimitivesAspect(Graphic3d_Aspects theAspect) {
    // Forwards by the same route as SetGroupPrimitivesAspect but calls a different native entry,
    // so the two setters are not interchangeable on this side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SynchronizeAspects() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SynchronizeAspects(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ReplaceAspects(Graphic3d_MapOfAspectsToAspects theMap) {
    // The map is passed through its own type's getCPtr rather than the Standard_Transient helper
    // used by the aspect setters, so only a Graphic3d_MapOfAspectsToAspects wrapper fits here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_ReplaceAspects(swigCPtr, OCC.Graphic3d.Graphic3d_MapOfAspectsToAspects.getCPtr(theMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddText(Graphic3d_Text theTextParams, bool theToEvalMinMax) {
    // theToEvalMinMax is forwarded as given. The one-argument overload below calls a separate
    // entry that takes no such flag.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddText__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTextParams), theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddText(Graphic3d_Text theTextParams) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddText__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTextParams));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddPrimitiveArray(Graphic3d_TypeOfPrimitiveArray theType, Graphic3d_IndexBuffer theIndices, Graphic3d_Buffer theAttribs, Graphic3d_BoundBuffer theBounds, bool theToEvalMinMax) {
    // The (int) cast sends the enum's numeric value, so the managed Graphic3d_TypeOfPrimitiveArray
    // values must match the integers the native entry expects. Each of the three buffers is passed
    // by pointer through the transient getCPtr helper.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_0(swigCPtr, (int)theType, OCC.Standard.Standard_Transient.getCPtr(theIndices), OCC.Standard.Standard_Transient.getCPtr(theAttribs), OCC.Standard.Standard_Transient.getCPtr(theBounds), theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddPrimitiveArray(Graphic3d_TypeOfPrimitiveArray theType, Graphic3d_IndexBuffer theIndices, Graphic3d_Buffer theAttribs, Graphic3d_BoundBuffer theBounds) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_1(swigCPtr, (int)theType, OCC.Standard.Standard_Transient.getCPtr(theIndices), OCC.Standard.Standard_Transient.getCPtr(theAttribs), OCC.Standard.Standard_Transient.getCPtr(theBounds));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes one prebuilt primitive array instead of separate index, attribute and bound buffers.
  /// Unlike the buffer-based overloads above, it and its sibling are not virtual.
  /// </summary>
  public void AddPrimitiveArray(Graphic3d_ArrayOfPrimitives thePrim, bool theToEvalMinMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrim), theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPrimitiveArray(Graphic3d_ArrayOfPrimitives thePrim) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrim));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetStencilTestOptions(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetStencilTestOptions(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetFlippingOptions(bool theIsEnabled, OCC.gp.gp_Ax2 theRefPlane) {
    // The reference plane crosses as a pointer taken by gp_Ax2.getCPtr. It is passed together with
    // theIsEnabled in a single call, so both go to the native side at once.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetFlippingOptions(swigCPtr, theIsEnabled, OCC.gp.gp_Ax2.getCPtr(theRefPlane));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Trsf Transformation() {
    // Returns a new gp_Trsf wrapper that owns its native pointer (true). Changing that wrapper
    // does not call SetTransformation; to apply a change, pass it back through SetTransformation.
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Transformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTransformation(OCC.gp.gp_Trsf theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetTransformation(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TransformPers TransformPersistence() {
    // Same pattern as Transformation: each call makes a new owning Graphic3d_TransformPers
    // wrapper. Its setter, however, passes the value through the transient getCPtr helper.
    Graphic3d_TransformPers ret = new Graphic3d_TransformPers(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_TransformPersistence(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTransformPersistence(Graphic3d_TransformPers theTrsfPers) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetTransformPersistence(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTrsfPers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeleted() {
    // Returns the native flag unchanged once the pending-exception check has passed.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsDeleted(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    // Returns the native flag unchanged, by the same pattern as IsDeleted.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Results come back through the six ref arguments. C# requires each one to be assigned before
  /// the call, for example all set to 0; read them after the call returns. They are in the order
  /// XMin, YMin, ZMin, XMax, YMax, ZMax, the same order that SetMinMaxValues takes.
  /// </summary>
  public void MinMaxValues(ref double theXMin, ref double theYMin, ref double theZMin, ref double theXMax, ref double theYMax, ref double theZMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_MinMaxValues(swigCPtr, ref theXMin, ref theYMin, ref theZMin, ref theXMax, ref theYMax, ref theZMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMinMaxValues(double theXMin, double theYMin, double theZMin, double theXMax, double theYMax, double theZMax) {
    // Takes the six bounds by value in the order MinMaxValues reports them. The native side
    // receives them exactly as given.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetMinMaxValues(swigCPtr, theXMin, theYMin, theZMin, theXMax, theYMax, theZMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Structure Structure() {
    // Each call wraps the returned structure pointer in a new owning Graphic3d_Structure, so
    // repeated calls do not return the same managed instance.
    Graphic3d_Structure ret = new Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Structure(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetClosed(bool theIsClosed) {
    // Setter paired with IsClosed below; both forward straight to their own native entries with no
    // managed-side state.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetClosed(swigCPtr, theIsClosed);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsClosed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsClosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Marker(Graphic3d_Vertex thePoint, bool theToEvalMinMax) {
    // The vertex crosses as a pointer from Graphic3d_Vertex.getCPtr, and theToEvalMinMax is
    // forwarded as given. The one-argument overload calls a separate entry without the flag.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Marker__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vertex.getCPtr(thePoint), theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Marker(Graphic3d_Vertex thePoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Marker__SWIG_1(swigCPtr, OCC.Graphic3d.Graphic3d_Vertex.getCPtr(thePoint));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(string AText, Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta, bool EvalMinMax) {
    // Passes the managed string directly as an argument, unlike the TCollection_ExtendedString
    // overloads further down, which pass a native pointer. All three layout enums are cast to int,
    // so their numeric values are what cross.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_0(swigCPtr, AText, OCC.Graphic3d.Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta, EvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(string AText, Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta) {
    // Same arguments as the overload above without EvalMinMax, but a distinct native entry; it
    // does not delegate to the longer form.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_1(swigCPtr, AText, OCC.Graphic3d.Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(string AText, Graphic3d_Vertex APoint, double AHeight, bool EvalMinMax) {
    // Takes no angle, path or alignment arguments. This overload and the next are not virtual,
    // unlike the longer string overloads above.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_2(swigCPtr, AText, OCC.Graphic3d.Graphic3d_Vertex.getCPtr(APoint), AHeight, EvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(string AText, Graphic3d_Vertex APoint, double AHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_3(swigCPtr, AText, OCC.Graphic3d.Graphic3d_Vertex.getCPtr(APoint), AHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(OCC.TCollection.TCollection_ExtendedString AText, Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta, bool EvalMinMax) {
    // Text is given as a TCollection_ExtendedString wrapper and crosses as its native pointer. The
    // rest of the arguments follow the string overload with the same shape.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_4(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(AText), OCC.Graphic3d.Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta, EvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(OCC.TCollection.TCollection_ExtendedString AText, Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_5(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(AText), OCC.Graphic3d.Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(OCC.TCollection.TCollection_ExtendedString AText, Graphic3d_Vertex APoint, double AHeight, bool EvalMinMax) {
    // Short ExtendedString form with only position, height and the min-max flag; not virtual,
    // matching the short string forms.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_6(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(AText), OCC.Graphic3d.Graphic3d_Vertex.getCPtr(APoint), AHeight, EvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(OCC.TCollection.TCollection_ExtendedString AText, Graphic3d_Vertex APoint, double AHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_7(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(AText), OCC.Graphic3d.Graphic3d_Vertex.getCPtr(APoint), AHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(string theTextUtf, OCC.gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA, bool theToEvalMinMax, bool theHasOwnAnchor) {
    // Places the text with a gp_Ax2 orientation instead of a single vertex. It also forwards
    // theHasOwnAnchor, which the vertex-based overloads do not take.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_8(swigCPtr, theTextUtf, OCC.gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA, theToEvalMinMax, theHasOwnAnchor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(string theTextUtf, OCC.gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA, bool theToEvalMinMax) {
    // Same as the overload above without theHasOwnAnchor; it calls its own native entry.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_9(swigCPtr, theTextUtf, OCC.gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA, theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(string theTextUtf, OCC.gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA) {
    // Drops both trailing bools; the native entry for this arity receives only the orientation,
    // size, angle and layout values.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_10(swigCPtr, theTextUtf, OCC.gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(OCC.TCollection.TCollection_ExtendedString theText, OCC.gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA, bool theToEvalMinMax, bool theHasOwnAnchor) {
    // The ExtendedString counterpart of the gp_Ax2 string overloads. Both text and orientation
    // cross as native pointers taken by their own getCPtr helpers.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_11(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theText), OCC.gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA, theToEvalMinMax, theHasOwnAnchor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(OCC.TCollection.TCollection_ExtendedString theText, OCC.gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA, bool theToEvalMinMax) {
    // Drops theHasOwnAnchor from the form above and calls a separate entry.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_12(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theText), OCC.gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA, theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(OCC.TCollection.TCollection_ExtendedString theText, OCC.gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA) {
    // Drops both trailing bools; this is the shortest ExtendedString form that takes an
    // orientation.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_13(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theText), OCC.gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // The stream is an opaque pointer wrapper, so only a stream obtained through the native
    // bindings can be passed here. theDepth is forwarded unchanged.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    // Same as the overload above without theDepth; it calls its own native entry.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Graphic3d_Group DownCast(OCC.Standard.Standard_Transient T) {
    // Accepts any Standard_Transient wrapper and wraps whatever native pointer comes back in a new
    // owning Graphic3d_Group. The method itself never returns null, so callers must inspect the
    // wrapped pointer to detect a failed cast.
    Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Static like get_type_name, with no instance handle involved; each call returns a new owning
    // Standard_Type wrapper.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
