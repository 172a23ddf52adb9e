/*
 * Gives managed code access to a native product record: an identifier, a name, a description, and
 * an array of product contexts as its frame of reference. Every member forwards to a native entry
 * point with this object's pointer, then rethrows any exception the native side left pending, so
 * an error appears at the call that caused it. Init fills all four fields in one call, while each
 * Set method replaces one. Getters wrap whatever the native side returns in a new managed object.
 * NbFrameOfReference and FrameOfReferenceValue read the context array one element at a time.
 */
namespace OCC.StepBasic {
public class StepBasic_Product : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object; the getters below always pass true for what they receive.
  /// </summary>
  public StepBasic_Product(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepBasic_Product() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Product(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all four fields at once. Each argument is handed over as the native pointer obtained
  /// through Standard_Transient.getCPtr, which is also how the Set methods below pass theirs.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aId, OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, StepBasic_HArray1OfProductContext aFrameOfReference) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId), OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aFrameOfReference));
    // Checked after the call because a native exception cannot cross the interop boundary. It is
    // stored as pending and rethrown here; skipping this check would let a failed call appear to
    // succeed.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetId(OCC.TCollection.TCollection_HAsciiString aId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_SetId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new managed wrapper around the stored identifier on each call, so two calls give
  /// distinct wrapper objects even if the native value is unchanged.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Id() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_Id(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Name() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDescription(OCC.TCollection.TCollection_HAsciiString aDescription) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_SetDescription(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDescription));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Description() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFrameOfReference(StepBasic_HArray1OfProductContext aFrameOfReference) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_SetFrameOfReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFrameOfReference));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepBasic_HArray1OfProductContext FrameOfReference() {
    StepBasic_HArray1OfProductContext ret = new StepBasic_HArray1OfProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_FrameOfReference(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is passed through unchanged, so its valid range is that of the native array. Use
  /// NbFrameOfReference to get the element count that bounds a loop over this method.
  /// </summary>
  public StepBasic_ProductContext FrameOfReferenceValue(int num) {
    StepBasic_ProductContext ret = new StepBasic_ProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_FrameOfReferenceValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFrameOfReference() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_NbFrameOfReference(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Narrows T on the native side, using the pointer from getCPtr, and wraps the returned pointer
  /// as an owning StepBasic_Product.
  /// </summary>
  public static new StepBasic_Product DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_Product ret = new StepBasic_Product(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new, so StepBasic_Product.TypeOf and Standard_Transient.TypeOf are separate
  /// methods. The type named in the call chooses between them, not an object's runtime type.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Product_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
