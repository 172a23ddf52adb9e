/*
 * Wraps a native handle-managed extended string, whose characters travel as 16-bit Int16 values,
 * in a managed class derived from Standard_Transient. Construction and ownership go through the
 * base class: each constructor obtains a native pointer and passes it on with ownership set to
 * true, and methods read swigCPtr from the base. Every method forwards to a P/Invoke entry point
 * and then rethrows any exception the native side left pending. Void methods such as AssignCat,
 * Insert, Remove and Trunc act on this object's own pointer. Cat, Split, Token and DownCast return
 * new wrappers that each own their native pointer and need their own disposal.
 */
using System;
namespace OCC.TCollection {
  public class TCollection_HExtendedString : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Used by the constructors below and by methods that wrap pointers returned from native calls;
    /// cMemoryOwn is handed to Standard_Transient, which stores the pointer used as swigCPtr.
    /// </summary>
    public TCollection_HExtendedString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
     { }
    protected override void disposeUnused() {
		}
    private void ensureTransientInheritance() {
		checkTransientInheritance();
	}

    /// <summary>
    /// Every constructor builds the native object first, passes it to the owning constructor above,
    /// then checks for a pending native exception.
    /// </summary>
    public TCollection_HExtendedString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// message is handed to the P/Invoke call as a managed string; this wrapper does no conversion
    /// of its own.
    /// </summary>
    public TCollection_HExtendedString(string message) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_1(message), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// aChar is a single 16-bit code unit, so a char needs an explicit cast; for example (Int16)'A'
    /// passes 65.
    /// </summary>
    public TCollection_HExtendedString(Int16 aChar) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_2(aChar), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TCollection_HExtendedString(int length, Int16 filler) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_3(length, filler), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TCollection_HExtendedString(TCollection_ExtendedString aString) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_4(TCollection_ExtendedString.getCPtr(aString)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both handle string types are passed through Standard_Transient.getCPtr because they share
    /// that base, so an ASCII source is accepted as well as an extended one.
    /// </summary>
    public TCollection_HExtendedString(TCollection_HAsciiString aString) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(aString)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new wrapper owns its own native pointer, separate from the one held by aString's
    /// wrapper.
    /// </summary>
    public TCollection_HExtendedString(TCollection_HExtendedString aString) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(aString)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Works in place through this object's pointer and returns nothing; Cat gives the combined
    /// result as a new owning wrapper instead.
    /// </summary>
    public void AssignCat(TCollection_HExtendedString other) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_AssignCat(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is a new wrapper that owns its native pointer, so it is disposed independently of
    /// this string and of other.
    /// </summary>
    public TCollection_HExtendedString Cat(TCollection_HExtendedString other) {
      TCollection_HExtendedString ret = new TCollection_HExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Cat(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both arguments are 16-bit code units; for example ChangeAll((Int16)'a', (Int16)'b') passes
    /// 97 and 98 to the native call.
    /// </summary>
    public void ChangeAll(Int16 aChar, Int16 NewChar) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_ChangeAll(swigCPtr, aChar, NewChar);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// where is forwarded unchanged; this wrapper applies no index base or range check, so a bad
    /// position can only surface as a pending native exception.
    /// </summary>
    public void Insert(int where, Int16 what) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Insert__SWIG_0(swigCPtr, where, what);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Insert(int where, TCollection_HExtendedString what) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Insert__SWIG_1(swigCPtr, where, OCC.Standard.Standard_Transient.getCPtr(what));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both strings are passed as native pointers, and the ordering comes entirely from the native
    /// comparison, not from .NET string comparison rules.
    /// </summary>
    public bool IsLess(TCollection_HExtendedString other) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsLess(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsGreater(TCollection_HExtendedString other) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsGreater(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsAscii() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsAscii(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Int32 Length() {
      Int32 ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// ahowmany is forwarded with where as a count; the single-argument overload below calls a
    /// different native entry point that takes no count.
    /// </summary>
    public void Remove(int where, Int32 ahowmany) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Remove__SWIG_0(swigCPtr, where, ahowmany);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int where) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Remove__SWIG_1(swigCPtr, where);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAll(Int16 what) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_RemoveAll(swigCPtr, what);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overloads by argument type: an Int16 is passed as one code unit, while a
    /// TCollection_HExtendedString goes to a separate native entry point through its transient
    /// pointer.
    /// </summary>
    public void SetValue(int where, Int16 what) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SetValue__SWIG_0(swigCPtr, where, what);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetValue(int where, TCollection_HExtendedString what) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SetValue__SWIG_1(swigCPtr, where, OCC.Standard.Standard_Transient.getCPtr(what));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native result is wrapped as owning, as Cat does, so the caller disposes it separately.
    /// </summary>
    public TCollection_HExtendedString Split(int where) {
      TCollection_HExtendedString ret = new TCollection_HExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Split(swigCPtr, where), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Int32 result is returned exactly as the native search reports it; no conversion to a
    /// zero-based or -1 not-found convention happens here.
    /// </summary>
    public Int32 Search(TCollection_HExtendedString what) {
      Int32 ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Search(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(what));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Int32 SearchFromEnd(TCollection_HExtendedString what) {
      Int32 ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SearchFromEnd(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(what));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Trunc(Int32 ahowmany) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Trunc(swigCPtr, ahowmany);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native result is cast to Int16, so a code unit above 32767 comes back negative; for
    /// example 0xFFFF becomes -1.
    /// </summary>
    public Int16 Value(int where) {
      Int16 ret = (Int16)OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Value(swigCPtr, where);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owning TCollection_ExtendedString wrapper around the pointer the native call
    /// gives back, so it needs its own disposal.
    /// </summary>
    public TCollection_ExtendedString String() {
      TCollection_ExtendedString ret = new TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_String(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// astream is an opaque stream wrapper; only its raw pointer reaches the native call.
    /// </summary>
    public void Print(OCC.SWIG.SWIGTYPE_p_Standard_OStream astream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Print(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(astream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsSameState(TCollection_HExtendedString other) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsSameState(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it needs neither an instance nor a native pointer.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// whichone is forwarded unchanged; the single-argument overload below uses a separate native
    /// entry point that takes no index.
    /// </summary>
    public TCollection_HExtendedString Token(TCollection_ExtendedString separators, Int32 whichone) {
      TCollection_HExtendedString ret = new TCollection_HExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Token__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(separators), whichone), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TCollection_HExtendedString Token(TCollection_ExtendedString separators) {
      TCollection_HExtendedString ret = new TCollection_HExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Token__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(separators)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overrides object.ToString, so string interpolation, concatenation and debugger displays show
    /// the native text rather than the type name.
    /// </summary>
    public override string ToString() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_ToString(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// T is passed through its transient pointer, and the result is always wrapped as owning,
    /// whether or not T's wrapper owns its own pointer.
    /// </summary>
    public static TCollection_HExtendedString DownCast(OCC.Standard.Standard_Transient T) {
      TCollection_HExtendedString ret = new TCollection_HExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static; each call builds a new owning Standard_Type wrapper, so repeated calls give separate
    /// managed objects.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
} 
