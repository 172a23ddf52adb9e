/*
 * Wraps a native person record over P/Invoke, holding an identifier, an optional last and first
 * name, and optional lists of middle names, prefix titles and suffix titles. Every method passes
 * the native pointer held by the base class to a matching OCCwrapCSharpPINVOKE entry point. After
 * that call it checks SWIGPendingException and rethrows any error the native side raised. Each
 * optional part has a Set, UnSet, getter and Has query, and the three lists also have a count and
 * an indexed read. Object getters wrap the returned native pointer in a new managed object marked
 * as its owner, so each call yields a separate wrapper.
 */
namespace OCC.StepBasic {
using System;

/// <summary>
/// Derives from Standard_Transient, which supplies the swigCPtr handle that every native call below
/// receives as its first argument.
/// </summary>
public class StepBasic_Person : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native object, and cMemoryOwn tells the base whether this wrapper is
  /// responsible for releasing it. The getters and DownCast in this and related classes call it
  /// with true.
  /// </summary>
  public StepBasic_Person(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Overridden with an empty body, so this class adds no cleanup of its own beyond what the base
  /// class does.
  /// </summary>
  protected override void disposeUnused () {}
  

  private void ensureTransientInheritance () {
    checkTransientInheritance ();
  }

  /// <summary>
  /// Creates a new native object with default contents and takes ownership of it. The
  /// pending-exception check runs only after the chained constructor has stored the pointer.
  /// </summary>
  public StepBasic_Person() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Person(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets every field in one native call, and each has-flag travels next to its value. For example,
  /// hasAlastName false with a non-null aLastName still passes both to the native side, which
  /// decides how to treat a value whose flag is false.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aId, bool hasAlastName, OCC.TCollection.TCollection_HAsciiString aLastName, bool hasAfirstName, OCC.TCollection.TCollection_HAsciiString aFirstName, bool hasAmiddleNames, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t aMiddleNames, bool hasAprefixTitles, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t aPrefixTitles, bool hasAsuffixTitles, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t aSuffixTitles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId), hasAlastName, OCC.Standard.Standard_Transient.getCPtr(aLastName), hasAfirstName, OCC.Standard.Standard_Transient.getCPtr(aFirstName), hasAmiddleNames, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t.getCPtr(aMiddleNames), hasAprefixTitles, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t.getCPtr(aPrefixTitles), hasAsuffixTitles, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t.getCPtr(aSuffixTitles));
    // As in every method here, a native failure is held in SWIGPendingException during the call
    // and rethrown as a managed exception. Callers therefore see it only after the native call has
    // returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the identifier, passing the string as its native pointer through
  /// Standard_Transient.getCPtr, the same conversion used for every string argument in this class.
  /// </summary>
  public void SetId(OCC.TCollection.TCollection_HAsciiString aId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_SetId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper around the native identifier string, created with ownership true.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Id() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_Id(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a last name on the native side. Whether this also sets the presence flag is decided
  /// there, so use HasLastName to confirm.
  /// </summary>
  public void SetLastName(OCC.TCollection.TCollection_HAsciiString aLastName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_SetLastName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aLastName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the optional last name on the native side. LastName does no check of its own, so test
  /// HasLastName before reading it.
  /// </summary>
  public void UnSetLastName() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_UnSetLastName(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever the native getter returns, with no test of HasLastName first.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString LastName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_LastName(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the native object currently marks a last name as present. Make this test
  /// before trusting LastName.
  /// </summary>
  public bool HasLastName() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_HasLastName(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like SetLastName for the first name.
  /// </summary>
  public void SetFirstName(OCC.TCollection.TCollection_HAsciiString aFirstName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_SetFirstName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFirstName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the optional first name. Pair it with HasFirstName before calling FirstName.
  /// </summary>
  public void UnSetFirstName() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_UnSetFirstName(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper with no presence check.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString FirstName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_FirstName(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the native object marks a first name as present.
  /// </summary>
  public bool HasFirstName() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_HasFirstName(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the middle-name list. The list is an opaque SWIG handle type, so it is converted with
  /// its own getCPtr rather than Standard_Transient's.
  /// </summary>
  public void SetMiddleNames(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t aMiddleNames) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_SetMiddleNames(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t.getCPtr(aMiddleNames));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the middle-name list. HasMiddleNames then reports its state as the native side records
  /// it.
  /// </summary>
  public void UnSetMiddleNames() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_UnSetMiddleNames(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the whole list as a new owning wrapper of the opaque handle type. Items can be read
  /// from managed code through NbMiddleNames and MiddleNamesValue.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t MiddleNames() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_MiddleNames(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the native object marks the middle-name list as present. Check it before
  /// reading the list or its items.
  /// </summary>
  public bool HasMiddleNames() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_HasMiddleNames(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one middle name, passing num to the native side unchecked. The valid range of num is
  /// whatever the native list defines.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString MiddleNamesValue(int num) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_MiddleNamesValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count as reported natively, to bound the num passed to MiddleNamesValue.
  /// </summary>
  public int NbMiddleNames() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_NbMiddleNames(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Prefix titles follow the same Set, UnSet, getter, Has, Value and Nb pattern as the middle
  /// names, using the same opaque list type.
  /// </summary>
  public void SetPrefixTitles(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t aPrefixTitles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_SetPrefixTitles(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t.getCPtr(aPrefixTitles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSetPrefixTitles() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_UnSetPrefixTitles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t PrefixTitles() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_PrefixTitles(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPrefixTitles() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_HasPrefixTitles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes num through unchecked, so keep it within the range that NbPrefixTitles and the native
  /// list allow.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString PrefixTitlesValue(int num) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_PrefixTitlesValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPrefixTitles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_NbPrefixTitles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Suffix titles repeat the middle-name and prefix-title pattern exactly, with their own native
  /// entry points.
  /// </summary>
  public void SetSuffixTitles(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t aSuffixTitles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_SetSuffixTitles(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t.getCPtr(aSuffixTitles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSetSuffixTitles() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_UnSetSuffixTitles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t SuffixTitles() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_SuffixTitles(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasSuffixTitles() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_HasSuffixTitles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes num through unchecked, so keep it within the range given by NbSuffixTitles and the
  /// native list.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString SuffixTitlesValue(int num) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_SuffixTitlesValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSuffixTitles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_NbSuffixTitles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime type name. It is static and marked new, so it hides the base class
  /// version rather than overriding it.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast T to this type and wraps the result with ownership true. A new
  /// wrapper is always returned, so comparing the result to null never detects a failed cast.
  /// </summary>
  public new static StepBasic_Person DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_Person ret = new StepBasic_Person(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor, wrapped in a new owning Standard_Type.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Person_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
