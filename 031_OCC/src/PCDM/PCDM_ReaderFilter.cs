/*
 * Wraps a native filter that the reader's Read overloads accept as theFilter. A filter is built
 * empty or from one starting item: a skipped type, an entry path or an append mode. It can then be
 * extended with AddSkipped, AddRead and AddPath, or emptied with Clear. The IsPassed family
 * answers whether a given type, attribute name or entry passes. The parameterless IsPassed and
 * IsSubPassed receive nothing but the native pointer, so their answers can only come from state
 * held inside the native filter.
 */
namespace OCC.PCDM {

public class PCDM_ReaderFilter : OCC.Standard.Standard_Transient {
  public PCDM_ReaderFilter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    // force compile error if Standard_Transient is not a subclass
    checkTransientInheritance();
  }

  /// <summary>
  /// These values are passed to native code as plain ints, so the numbers must match the native
  /// numbering; renumbering them changes which mode native code sees.
  /// </summary>
  public enum AppendMode {
    AppendMode_Forbid = 0,
    AppendMode_Protect = 1,
    AppendMode_Overwrite = 2
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership set, so the native object is already wrapped
  /// before the pending-exception check runs. A failed native construction therefore throws from
  /// inside this constructor body.
  /// </summary>
  public PCDM_ReaderFilter() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PCDM_ReaderFilter__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PCDM_ReaderFilter(OCC.Standard.Standard_Type theSkipped) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PCDM_ReaderFilter__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theSkipped)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PCDM_ReaderFilter(OCC.TCollection.TCollection_AsciiString theEntryToRead) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PCDM_ReaderFilter__SWIG_2(OCC.TCollection.TCollection_AsciiString.getCPtr(theEntryToRead)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The (int)theAppend cast sends the raw number: for example, AppendMode_Overwrite goes across as
  /// 2. An undefined value such as (AppendMode)7 is passed on unchanged.
  /// </summary>
  public PCDM_ReaderFilter(PCDM_ReaderFilter.AppendMode theAppend) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PCDM_ReaderFilter__SWIG_3((int)theAppend), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Standard_Type and AsciiString overloads reach separate native entry points; AddRead below
  /// is paired the same way.
  /// </summary>
  public void AddSkipped(OCC.Standard.Standard_Type theSkipped) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_AddSkipped__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSkipped));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddSkipped(OCC.TCollection.TCollection_AsciiString theSkipped) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_AddSkipped__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theSkipped));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRead(OCC.Standard.Standard_Type theRead) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_AddRead__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRead));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRead(OCC.TCollection.TCollection_AsciiString theRead) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_AddRead__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theRead));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPath(OCC.TCollection.TCollection_AsciiString theEntryToRead) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_AddPath(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theEntryToRead));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsPassed(OCC.Standard.Standard_Type theAttributeID) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_IsPassed__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAttributeID));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Named IsPassedAttr rather than IsPassed because an IsPassed taking one AsciiString already
  /// exists for entries, and C# overloads cannot differ only by parameter name.
  /// </summary>
  public virtual bool IsPassedAttr(OCC.TCollection.TCollection_AsciiString theAttributeType) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_IsPassedAttr(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theAttributeType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This has the same managed signature as IsSubPassed(AsciiString), but the two forward the entry
  /// string to different native functions. Swapping one call for the other changes the test without
  /// any compile error.
  /// </summary>
  public virtual bool IsPassed(OCC.TCollection.TCollection_AsciiString theEntry) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_IsPassed__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theEntry));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSubPassed(OCC.TCollection.TCollection_AsciiString theEntry) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_IsSubPassed__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theEntry));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsPartTree() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_IsPartTree(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode comes back as an opaque pointer wrapper, not as the AppendMode enum, so it cannot be
  /// compared with AppendMode values directly. The wrapper is built without ownership, so it never
  /// frees the memory it points to.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_PCDM_ReaderFilter__AppendMode Mode() {
    OCC.SWIG.SWIGTYPE_p_PCDM_ReaderFilter__AppendMode ret = new OCC.SWIG.SWIGTYPE_p_PCDM_ReaderFilter__AppendMode(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_Mode(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Mode, this answer comes back as an ordinary bool.
  /// </summary>
  public bool IsAppendMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_IsAppendMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// StartIteration, Up and Down return nothing and take at most a tag. Any effect they have is
  /// therefore not visible to managed code except through later native queries such as the
  /// parameterless IsPassed and IsSubPassed.
  /// </summary>
  public virtual void StartIteration() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_StartIteration(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Up() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_Up(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theTag goes to native code as a plain int with no managed range check.
  /// </summary>
  public virtual void Down(int theTag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_Down(swigCPtr, theTag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsPassed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_IsPassed__SWIG_2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSubPassed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_IsSubPassed__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other down-casts, this builds a new owning wrapper on each call.
  /// </summary>
  public static new PCDM_ReaderFilter DownCast(OCC.Standard.Standard_Transient T) {
    PCDM_ReaderFilter ret = new OCC.PCDM.PCDM_ReaderFilter(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReaderFilter_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
