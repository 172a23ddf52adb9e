/*
 * Wraps a native IGES global-section object in a managed class, and passes every getter, setter
 * and factory call through OCCwrapCSharpPINVOKE with the stored handle. A constructor sets the
 * handle and an ownership flag, and Dispose clears them; the finalizer also runs Dispose, and only
 * an owning wrapper deletes the native object. After each getter, setter and factory call, the
 * method checks SWIGPendingException and rethrows any exception raised on the native side before
 * it returns. String results come back as new owning TCollection_HAsciiString wrappers. MakeCopy
 * and the nested CRef struct let callers choose between sharing this wrapper and getting an
 * independent copy.
 */
namespace OCC.IGESData {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
public class IGESData_GlobalSection : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef whose wrapper is this object, so the object stays
  /// reachable while a P/Invoke call that uses it is running. Dispose resets it to a zero handle;
  /// only Dispose takes the lock, and the other methods read it without locking.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose sets it to false before it calls
  /// delete, so a second Dispose or a later finalizer run skips the delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the parent only for borrowed pointers, which keeps the parent reachable for as long as
  /// this wrapper is.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Adopts a raw pointer with the ownership the caller states. The default constructor and
  /// MakeCopy both pass true, so those wrappers delete their native object on Dispose.
  /// </summary>
  public    IGESData_GlobalSection(IntPtr cPtr, bool cMemoryOwn) {
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Variant for a pointer that lives inside another managed object; the parent argument matters
  /// only when cMemoryOwn is false.
  /// </summary>
  public IGESData_GlobalSection(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
// An owning wrapper frees its own native object, so it has no need to keep a parent alive; the
// parent is dropped in that case.
if (swigCMemOwn == false){
swigParent = Parent;
}
  }

  /// <summary>
  /// Gives the handle for native calls. A null wrapper maps to a zero handle rather than throwing,
  /// so callers can pass null through to the native layer.
  /// </summary>
  public static HandleRef getCPtr(IGESData_GlobalSection obj) {
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when the wrapper is collected without an explicit Dispose; it uses the same owned-delete
  /// logic.
  /// </summary>
  ~IGESData_GlobalSection() {
Dispose();
  }

  /// <summary>
  /// Safe to call more than once. The first call deletes the native object if it is owned and
  /// zeroes the handle; later calls find a zero handle and only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed, or it was built from IntPtr.Zero;
      // either way there is nothing to release.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if the delete call throws, no
          // later Dispose tries the delete a second time.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESData_GlobalSection(swigCPtr);
        }
        // Runs for owned and borrowed pointers alike. After this, every method passes a zero
        // handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock on every path, so the finalizer won't run Dispose again after an
      // explicit call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Sequential layout holding a single managed reference to a wrapper, for places where a
  /// by-reference or by-copy choice has to be expressed.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct CRef {
      public CRef(OCC.IGESData.IGESData_GlobalSection ptr){
        Ptr = ptr;
      }
      /// <summary>
      /// Returns the same wrapper, so its native object and its ownership stay shared with the
      /// caller.
      /// </summary>
      public OCC.IGESData.IGESData_GlobalSection AsReference(){
        return Ptr;
      }
      /// <summary>
      /// Returns a new owning wrapper from MakeCopy. On a default CRef, Ptr is null and this throws
      /// NullReferenceException.
      /// </summary>
      public OCC.IGESData.IGESData_GlobalSection AsCopy(){
        return Ptr.MakeCopy();
      }
      public OCC.IGESData.IGESData_GlobalSection Ptr;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so the new native object is freed by
  /// this wrapper's Dispose. The pending-exception check runs only after the chained constructor
  /// has already stored the pointer.
  /// </summary>
  public IGESData_GlobalSection() : this(OCCwrapCSharpPINVOKE.new_IGESData_GlobalSection(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native call with no managed arguments or result; only the pending-exception check follows it.
  /// </summary>
  public void CopyRefs() {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_CopyRefs(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the input string's handle through Standard_Transient.getCPtr and wraps the returned
  /// pointer as a new owning string. Each call yields a separate managed object.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString TranslatedFromHollerith(OCC.TCollection.TCollection_HAsciiString astr) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_TranslatedFromHollerith(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(astr)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native char as marshalled; SetSeparator writes the same value.
  /// </summary>
  public char Separator() {
    char ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_Separator(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetEndMark; no checking happens on the managed side.
  /// </summary>
  public char EndMark() {
    char ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_EndMark(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String getters all follow one pattern: the native pointer is wrapped with ownership true, so
  /// disposing the returned wrapper releases that handle, and two calls give two distinct wrappers.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString SendName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SendName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same string pattern; SetFileName is the matching setter.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString FileName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_FileName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same string pattern; SetSystemId writes it.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString SystemId() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SystemId(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same string pattern; SetInterfaceVersion writes it.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString InterfaceVersion() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_InterfaceVersion(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Int getters return the native value unchanged; each has a matching Set method further down.
  /// </summary>
  public int IntegerBits() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_IntegerBits(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetMaxPower10Single.
  /// </summary>
  public int MaxPower10Single() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxPower10Single(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetMaxDigitsSingle.
  /// </summary>
  public int MaxDigitsSingle() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxDigitsSingle(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetMaxPower10Double.
  /// </summary>
  public int MaxPower10Double() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxPower10Double(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetMaxDigitsDouble.
  /// </summary>
  public int MaxDigitsDouble() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxDigitsDouble(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same string pattern; SetReceiveName writes it.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString ReceiveName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_ReceiveName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetScale; the double is returned as the native side reports it.
  /// </summary>
  public double Scale() {
    double ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_Scale(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetCascadeUnit, whose parameter is named theUnit instead of val.
  /// </summary>
  public double CascadeUnit() {
    double ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_CascadeUnit(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetUnitFlag.
  /// </summary>
  public int UnitFlag() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_UnitFlag(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same string pattern; SetUnitName writes it.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString UnitName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_UnitName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetLineWeightGrad.
  /// </summary>
  public int LineWeightGrad() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_LineWeightGrad(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetMaxLineWeight.
  /// </summary>
  public double MaxLineWeight() {
    double ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxLineWeight(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same string pattern; SetDate writes it.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Date() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_Date(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetResolution.
  /// </summary>
  public double Resolution() {
    double ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_Resolution(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native value without consulting HasMaxCoord on the managed side; callers decide
  /// whether to check that flag first.
  /// </summary>
  public double MaxCoord() {
    double ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxCoord(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports a separate native flag. SetMaxCoord and the MaxMaxCoord overloads are the calls among
  /// these that can change the coordinate state.
  /// </summary>
  public bool HasMaxCoord() {
    bool ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_HasMaxCoord(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString AuthorName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_AuthorName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString CompanyName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_CompanyName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetIGESVersion.
  /// </summary>
  public int IGESVersion() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_IGESVersion(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with SetDraftingStandard.
  /// </summary>
  public int DraftingStandard() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_DraftingStandard(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same string pattern. Like MaxCoord, it doesn't check its Has flag before it reads.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString LastChangeDate() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_LastChangeDate(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native flag paired with LastChangeDate and with the two SetLastChangeDate overloads.
  /// </summary>
  public bool HasLastChangeDate() {
    bool ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_HasLastChangeDate(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The no-argument overload goes to a separate native entry point from the string overload
  /// further down; it takes no value from the caller.
  /// </summary>
  public void SetLastChangeDate() {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetLastChangeDate__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string pattern; HasApplicationProtocol is the matching flag.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString ApplicationProtocol() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_ApplicationProtocol(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native flag paired with ApplicationProtocol and SetApplicationProtocol.
  /// </summary>
  public bool HasApplicationProtocol() {
    bool ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_HasApplicationProtocol(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance handle. Each of the four NewDateString overloads calls its own
  /// native entry point and wraps the result as a new owning string.
  /// </summary>
  public static OCC.TCollection.TCollection_HAsciiString NewDateString(int year, int month, int day, int hour, int minut, int second, int mode) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_NewDateString__SWIG_0(year, month, day, hour, minut, second, mode), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the seven-argument overload but without mode, so the native side picks it.
  /// </summary>
  public static OCC.TCollection.TCollection_HAsciiString NewDateString(int year, int month, int day, int hour, int minut, int second) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_NewDateString__SWIG_1(year, month, day, hour, minut, second), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an existing date string instead of components, passing its handle through
  /// Standard_Transient.getCPtr, together with mode.
  /// </summary>
  public static OCC.TCollection.TCollection_HAsciiString NewDateString(OCC.TCollection.TCollection_HAsciiString date, int mode) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_NewDateString__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(date), mode), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String-input overload without mode; it reaches a fourth native entry point.
  /// </summary>
  public static OCC.TCollection.TCollection_HAsciiString NewDateString(OCC.TCollection.TCollection_HAsciiString date) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_NewDateString__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(date)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no matching setter among these methods, so its value comes only from the native side.
  /// </summary>
  public double UnitValue() {
    double ret = OCCwrapCSharpPINVOKE.IGESData_GlobalSection_UnitValue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters pass the value straight to the native call, with no range or null check on the managed
  /// side. Any native error surfaces as the rethrown pending exception.
  /// </summary>
  public void SetSeparator(char val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetSeparator(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of EndMark.
  /// </summary>
  public void SetEndMark(char val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetEndMark(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String setters pass the argument's handle from Standard_Transient.getCPtr. The managed wrapper
  /// isn't stored here, so its lifetime stays with the caller.
  /// </summary>
  public void SetSendName(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetSendName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; FileName reads it back.
  /// </summary>
  public void SetFileName(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetFileName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; SystemId reads it back.
  /// </summary>
  public void SetSystemId(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetSystemId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; InterfaceVersion reads it back.
  /// </summary>
  public void SetInterfaceVersion(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetInterfaceVersion(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Int setters match the int getters above one for one.
  /// </summary>
  public void SetIntegerBits(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetIntegerBits(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of MaxPower10Single.
  /// </summary>
  public void SetMaxPower10Single(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxPower10Single(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of MaxDigitsSingle.
  /// </summary>
  public void SetMaxDigitsSingle(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxDigitsSingle(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of MaxPower10Double.
  /// </summary>
  public void SetMaxPower10Double(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxPower10Double(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of MaxDigitsDouble.
  /// </summary>
  public void SetMaxDigitsDouble(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxDigitsDouble(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; ReceiveName reads it back.
  /// </summary>
  public void SetReceiveName(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetReceiveName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of CascadeUnit.
  /// </summary>
  public void SetCascadeUnit(double theUnit) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetCascadeUnit(swigCPtr, theUnit);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of Scale.
  /// </summary>
  public void SetScale(double val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetScale(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of UnitFlag.
  /// </summary>
  public void SetUnitFlag(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetUnitFlag(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; UnitName reads it back.
  /// </summary>
  public void SetUnitName(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetUnitName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of LineWeightGrad.
  /// </summary>
  public void SetLineWeightGrad(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetLineWeightGrad(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of MaxLineWeight.
  /// </summary>
  public void SetMaxLineWeight(double val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxLineWeight(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; Date reads it back.
  /// </summary>
  public void SetDate(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetDate(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of Resolution.
  /// </summary>
  public void SetResolution(double val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetResolution(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload with a value; the no-argument overload below calls a different native entry point.
  /// </summary>
  public void SetMaxCoord(double val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxCoord__SWIG_0(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no value from the caller; what it sets is decided natively.
  /// </summary>
  public void SetMaxCoord() {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxCoord__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value overload; the no-argument one below uses a separate native entry point.
  /// </summary>
  public void MaxMaxCoord(double val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxMaxCoord__SWIG_0(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No-argument form, which passes only the instance handle.
  /// </summary>
  public void MaxMaxCoord() {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxMaxCoord__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the point's handle from gp_XYZ.getCPtr. A null xyz becomes a zero handle if that
  /// getCPtr follows the same null rule as this class's own.
  /// </summary>
  public void MaxMaxCoords(OCC.gp.gp_XYZ xyz) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxMaxCoords(swigCPtr, OCC.gp.gp_XYZ.getCPtr(xyz));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; AuthorName reads it back.
  /// </summary>
  public void SetAuthorName(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetAuthorName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; CompanyName reads it back.
  /// </summary>
  public void SetCompanyName(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetCompanyName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of IGESVersion.
  /// </summary>
  public void SetIGESVersion(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetIGESVersion(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of DraftingStandard.
  /// </summary>
  public void SetDraftingStandard(int val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetDraftingStandard(swigCPtr, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String overload of SetLastChangeDate; the no-argument overload is declared earlier.
  /// </summary>
  public void SetLastChangeDate(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetLastChangeDate__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string-setter pattern; ApplicationProtocol reads it back.
  /// </summary>
  public void SetApplicationProtocol(OCC.TCollection.TCollection_HAsciiString val) {
    OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetApplicationProtocol(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native copy with ownership true, so the copy is disposed independently of this
  /// wrapper. CRef.AsCopy relies on this.
  /// </summary>
  public OCC.IGESData.IGESData_GlobalSection MakeCopy() {
    OCC.IGESData.IGESData_GlobalSection ret = new OCC.IGESData.IGESData_GlobalSection(OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
