/*
 * Wraps a native named-data attribute so managed code can store and read values keyed by extended
 * strings. Values fall into six typed groups: integers, reals, strings, bytes, integer arrays and
 * real arrays. Each method passes the native pointer in swigCPtr to one entry point of
 * OCCwrapCSharpPINVOKE, then checks SWIGPendingException and rethrows any exception the native
 * side left pending. Native results come back wrapped in managed classes. Single values and arrays
 * get owning wrappers, while whole-group containers only view storage that stays inside this
 * attribute. Static members supply the attribute's identifier and type descriptor and cast a
 * generic transient down to this class.
 */
namespace OCC.TDataStd {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Derives from TDF_Attribute, which supplies swigCPtr and the ownership handling; this class
/// declares no fields of its own and keeps all its data on the native side.
/// </summary>
public class TDataStd_NamedData : OCC.TDF.TDF_Attribute {
  /// <summary>
  /// Adopts an existing native pointer and hands both it and cMemoryOwn straight to the base class.
  /// The other constructor, Set and DownCast in this class all pass true here, so their results own
  /// what they point to.
  /// </summary>
  public
  TDataStd_NamedData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no release step of its own
  /// beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { base.checkTransientInheritance(); }

  /// <summary>
  /// Attaches the attribute to label through the native Set entry point and wraps the returned
  /// pointer as an owning wrapper. A new managed wrapper is built on every call, even when the
  /// native pointer is one already seen, so compare attributes by native identity rather than by
  /// managed reference.
  /// </summary>
  public static TDataStd_NamedData Set(OCC.TDF.TDF_Label label) {
    TDataStd_NamedData ret = new TDataStd_NamedData(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_Set(OCC.TDF.TDF_Label.getCPtr(label)), true);
    // Failures in the native call are recorded as a pending exception, and checking Pending right
    // after the call turns them back into a managed throw. Every method below repeats this step,
    // and it must stay directly after the native call so that no later call runs on top of a
    // failure.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native attribute attached to no label and takes ownership of it. The pending
  /// check runs after the chained constructor, so a failure is thrown from here once the base has
  /// already stored the pointer.
  /// </summary>
  public TDataStd_NamedData() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_NamedData(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests whether the integer group holds any entry at all, whereas HasInteger tests a single
  /// name.
  /// </summary>
  public bool HasIntegers() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasIntegers(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Call this before GetInteger when a name may be absent; the wrapper does no lookup itself and
  /// returns whatever the native test reports.
  /// </summary>
  public bool HasInteger(OCC.TCollection.TCollection_ExtendedString theName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasInteger(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored int by value, so later edits to the attribute do not change a value already
  /// read. The native side decides what an unknown name yields, and any error it raises surfaces
  /// through the pending check.
  /// </summary>
  public int GetInteger(OCC.TCollection.TCollection_ExtendedString theName) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetInteger(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theInteger under theName in the integer group. For example, SetInteger(n, 5) followed
  /// by GetInteger(n) yields 5 as long as n is not written again.
  /// </summary>
  public void SetInteger(OCC.TCollection.TCollection_ExtendedString theName, int theInteger) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_SetInteger(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), theInteger);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColStd.TColStd_DataMapOfStringInteger GetIntegersContainer() {
    // Wraps the attribute's integer map with cMemoryOwn false, so disposing the wrapper never
    // frees the map; it is only a view into storage this attribute holds. It also passes this
    // attribute along, which the other container getters in this class do not.
    OCC.TColStd.TColStd_DataMapOfStringInteger ret = new OCC.TColStd.TColStd_DataMapOfStringInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetIntegersContainer(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a whole map instead of one name and value, so an entire integer group can be handed over
  /// in one call rather than through repeated SetInteger calls.
  /// </summary>
  public void ChangeIntegers(OCC.TColStd.TColStd_DataMapOfStringInteger theIntegers) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_ChangeIntegers(swigCPtr, OCC.TColStd.TColStd_DataMapOfStringInteger.getCPtr(theIntegers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The real group follows the same pattern as the integer group, for doubles: group test, name
  /// test, read, write, container view and bulk change, in that order.
  /// </summary>
  public bool HasReals() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasReals(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasReal(OCC.TCollection.TCollection_ExtendedString theName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasReal(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the double by value, so the result is independent of later SetReal calls on the same
  /// name.
  /// </summary>
  public double GetReal(OCC.TCollection.TCollection_ExtendedString theName) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetReal(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theReal under theName. For example, SetReal(n, 2.5) followed by GetReal(n) gives 2.5
  /// until n is written again.
  /// </summary>
  public void SetReal(OCC.TCollection.TCollection_ExtendedString theName, double theReal) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_SetReal(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), theReal);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringReal GetRealsContainer() {
    // Non-owning wrapper: disposing it leaves the native map in place, and it depends on this
    // attribute's native object still existing.
    TDataStd_DataMapOfStringReal ret = new TDataStd_DataMapOfStringReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetRealsContainer(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bulk counterpart of SetReal, taking a whole map of reals by its native pointer.
  /// </summary>
  public void ChangeReals(TDataStd_DataMapOfStringReal theReals) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_ChangeReals(swigCPtr, TDataStd_DataMapOfStringReal.getCPtr(theReals));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string group repeats the same pattern, with TCollection_ExtendedString used for both keys
  /// and values.
  /// </summary>
  public bool HasStrings() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasStrings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasString(OCC.TCollection.TCollection_ExtendedString theName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasString(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_ExtendedString GetString(OCC.TCollection.TCollection_ExtendedString theName) {
    // Unlike the container getters, this builds the string wrapper with ownership, so the caller
    // disposes it independently of this attribute.
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetString(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the key and the value travel as native pointers taken from their managed wrappers.
  /// </summary>
  public void SetString(OCC.TCollection.TCollection_ExtendedString theName, OCC.TCollection.TCollection_ExtendedString theString) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_SetString(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.TCollection.TCollection_ExtendedString.getCPtr(theString));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringString GetStringsContainer() {
    // Non-owning view of the string map, built like the other container getters except the integer
    // one.
    TDataStd_DataMapOfStringString ret = new TDataStd_DataMapOfStringString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetStringsContainer(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ChangeStrings(TDataStd_DataMapOfStringString theStrings) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_ChangeStrings(swigCPtr, TDataStd_DataMapOfStringString.getCPtr(theStrings));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The byte group follows the same pattern, with each value limited to the managed byte range 0
  /// to 255.
  /// </summary>
  public bool HasBytes() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasBytes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasByte(OCC.TCollection.TCollection_ExtendedString theName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasByte(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte GetByte(OCC.TCollection.TCollection_ExtendedString theName) {
    // Returns a plain byte, so there is no wrapper or ownership to manage.
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetByte(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For example, SetByte(n, 200) followed by GetByte(n) yields 200; the byte type rules out values
  /// above 255 at compile time.
  /// </summary>
  public void SetByte(OCC.TCollection.TCollection_ExtendedString theName, byte theByte) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_SetByte(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), theByte);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringByte GetBytesContainer() {
    // Non-owning view of the byte map, released together with the attribute rather than by this
    // wrapper.
    TDataStd_DataMapOfStringByte ret = new TDataStd_DataMapOfStringByte(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetBytesContainer(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ChangeBytes(TDataStd_DataMapOfStringByte theBytes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_ChangeBytes(swigCPtr, TDataStd_DataMapOfStringByte.getCPtr(theBytes));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Integer arrays are stored whole under one name; this tests whether the integer-array group has
  /// any entry at all.
  /// </summary>
  public bool HasArraysOfIntegers() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasArraysOfIntegers(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasArrayOfIntegers(OCC.TCollection.TCollection_ExtendedString theName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasArrayOfIntegers(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HArray1OfInteger GetArrayOfIntegers(OCC.TCollection.TCollection_ExtendedString theName) {
    // Wraps the returned array handle with ownership, so every call gives a separate managed
    // object, even for the same name.
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetArrayOfIntegers(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArrayOfIntegers(OCC.TCollection.TCollection_ExtendedString theName, OCC.TColStd.TColStd_HArray1OfInteger theArrayOfIntegers) {
    // The array goes through Standard_Transient.getCPtr, so it is passed as a pointer to a
    // transient handle object rather than as a managed array.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_SetArrayOfIntegers(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theArrayOfIntegers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringHArray1OfInteger GetArraysOfIntegersContainer() {
    // Non-owning view of the integer-array map; each of its values is itself an array handle.
    TDataStd_DataMapOfStringHArray1OfInteger ret = new TDataStd_DataMapOfStringHArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetArraysOfIntegersContainer(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ChangeArraysOfIntegers(TDataStd_DataMapOfStringHArray1OfInteger theArraysOfIntegers) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_ChangeArraysOfIntegers(swigCPtr, TDataStd_DataMapOfStringHArray1OfInteger.getCPtr(theArraysOfIntegers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The real-array group mirrors the integer-array group, using TColStd_HArray1OfReal in place of
  /// TColStd_HArray1OfInteger.
  /// </summary>
  public bool HasArraysOfReals() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasArraysOfReals(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasArrayOfReals(OCC.TCollection.TCollection_ExtendedString theName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasArrayOfReals(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HArray1OfReal GetArrayOfReals(OCC.TCollection.TCollection_ExtendedString theName) {
    // Owning wrapper around the returned real-array handle, built afresh on every call.
    OCC.TColStd.TColStd_HArray1OfReal ret = new OCC.TColStd.TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetArrayOfReals(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArrayOfReals(OCC.TCollection.TCollection_ExtendedString theName, OCC.TColStd.TColStd_HArray1OfReal theArrayOfReals) {
    // As with integer arrays, the value travels through its Standard_Transient pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_SetArrayOfReals(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theArrayOfReals));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringHArray1OfReal GetArraysOfRealsContainer() {
    // Non-owning view of the real-array map, tied to this attribute's native storage.
    TDataStd_DataMapOfStringHArray1OfReal ret = new TDataStd_DataMapOfStringHArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetArraysOfRealsContainer(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ChangeArraysOfReals(TDataStd_DataMapOfStringHArray1OfReal theArraysOfReals) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_ChangeArraysOfReals(swigCPtr, TDataStd_DataMapOfStringHArray1OfReal.getCPtr(theArraysOfReals));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native Clear entry point, which is separate from the lowercase clear entry point
  /// further down.
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can replace the managed side of this query; by default it returns the
  /// native answer unchanged.
  /// </summary>
  public virtual bool HasDeferredData() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_HasDeferredData(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool LoadDeferredData(bool theToKeepDeferred) {
    // Maps to the first native LoadDeferredData overload and passes theToKeepDeferred straight
    // through.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_LoadDeferredData__SWIG_0(swigCPtr, theToKeepDeferred);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool LoadDeferredData() {
    // The no-argument overload calls its own native entry point instead of forwarding to the
    // flagged overload, so any default for the flag is decided on the native side.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_LoadDeferredData__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool UnloadDeferredData() {
    // Forwards to the native unload entry point and returns its bool result unchanged.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_UnloadDeferredData(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    // Calls TDataStd_NamedData_clear, a different entry point from Clear, so do not merge the two
    // when editing.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInteger(OCC.TCollection.TCollection_ExtendedString theName, int theInteger) {
    // Lowercase setter with its own native entry point, separate from SetInteger even though both
    // take the same arguments.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_setInteger(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), theInteger);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setReal(OCC.TCollection.TCollection_ExtendedString theName, double theReal) {
    // Lowercase counterpart of SetReal, bound to a distinct native function.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_setReal(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), theReal);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setString(OCC.TCollection.TCollection_ExtendedString theName, OCC.TCollection.TCollection_ExtendedString theString) {
    // Lowercase counterpart of SetString, with both strings passed as native pointers.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_setString(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.TCollection.TCollection_ExtendedString.getCPtr(theString));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setByte(OCC.TCollection.TCollection_ExtendedString theName, byte theByte) {
    // Lowercase counterpart of SetByte, bound to its own native function.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_setByte(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), theByte);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setArrayOfIntegers(OCC.TCollection.TCollection_ExtendedString theName, OCC.TColStd.TColStd_HArray1OfInteger theArrayOfIntegers) {
    // Lowercase counterpart of SetArrayOfIntegers, passing the array through its
    // Standard_Transient pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_setArrayOfIntegers(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theArrayOfIntegers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setArrayOfReals(OCC.TCollection.TCollection_ExtendedString theName, OCC.TColStd.TColStd_HArray1OfReal theArrayOfReals) {
    // Lowercase counterpart of SetArrayOfReals, passing the array through its Standard_Transient
    // pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_setArrayOfReals(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theArrayOfReals));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base JSON dump and passes the output stream's native pointer along with
  /// theDepth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without a depth calls a separate native entry point, so the native side picks the
  /// depth used.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    // Returns the native type name as a managed string; no wrapper or ownership is involved.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_GUID GetId() {
    // Wraps the attribute's identifier in a new owning Standard_GUID on every call.
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_NamedData DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps whatever the native cast returns as an owning TDataStd_NamedData, with no managed type
    // check in between.
    TDataStd_NamedData ret = new TDataStd_NamedData(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Returns the native type descriptor in a new owning Standard_Type on every call.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_NamedData_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
