/*
 * Exposes a native text-layout object to managed code, along with a nested iterator over its
 * symbols. The formatter wrapper holds no state of its own: its handle comes from the transient
 * base class. Each method forwards that handle and its arguments to a native entry point, then
 * rethrows any exception the native call left pending. Setters change the native object, Format
 * and Reset act on it, and the other methods read values back. Several queries return wrappers
 * over native memory they do not own, so those wrappers never free it. The iterator owns its own
 * native object and frees it through Dispose or its finalizer.
 */
namespace OCC {
namespace Font {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

/// <summary>
/// Unlike the failure wrappers, the raw pointer goes straight to the base constructor with no
/// upcast step. The handle used by every method below is the inherited swigCPtr.
/// </summary>
public class Font_TextFormatter : OCC.Standard.Standard_Transient {
  public Font_TextFormatter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The empty override means whatever the base class would do in this hook does not happen for
  /// formatters.
  /// </summary>
  protected override void disposeUnused() { 
    // Do nothing
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native formatter and marks this wrapper as its owner (true).
  /// </summary>
  public Font_TextFormatter() : this(OCCwrapCSharpPINVOKE.new_Font_TextFormatter(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both enums are passed as their int values, so any number cast into these enum types reaches
  /// native code unchanged.
  /// </summary>
  public void SetupAlignment(OCC.Graphic3d.Graphic3d_HorizontalTextAlignment theAlignX, OCC.Graphic3d.Graphic3d_VerticalTextAlignment theAlignY) {
    OCCwrapCSharpPINVOKE.Font_TextFormatter_SetupAlignment(swigCPtr, (int)theAlignX, (int)theAlignY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reset() {
    OCCwrapCSharpPINVOKE.Font_TextFormatter_Reset(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The font is converted through Standard_Transient.getCPtr, which compiles only because
  /// Font_FTFont is usable as a Standard_Transient.
  /// </summary>
  public void Append(NCollection.NCollection_Utf8String theString, Font_FTFont theFont) {
    OCCwrapCSharpPINVOKE.Font_TextFormatter_Append(swigCPtr, NCollection.NCollection_Utf8String.getCPtr(theString), Standard.Standard_Transient.getCPtr(theFont));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts only on the native object's state, which the query methods below then read.
  /// </summary>
  public void Format() {
    OCCwrapCSharpPINVOKE.Font_TextFormatter_Format(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector is built with ownership false. It views native memory held by the formatter, so
  /// disposing it frees nothing and it relies on the formatter's native object staying alive.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2 TopLeft(int theIndex) {
    OCC.Graphic3d.Graphic3d_Vec2 ret = new OCC.Graphic3d.Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Font_TextFormatter_TopLeft(swigCPtr, theIndex), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as TopLeft, applied to the entry at the given index.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2 BottomLeft(int theIndex) {
    OCC.Graphic3d.Graphic3d_Vec2 ret = new OCC.Graphic3d.Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Font_TextFormatter_BottomLeft(swigCPtr, theIndex), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is not owned either, but unlike the vectors it is given this formatter as its
  /// parent object.
  /// </summary>
  public NCollection.NCollection_Utf8String String() {
    NCollection.NCollection_Utf8String ret = new NCollection.NCollection_Utf8String(OCCwrapCSharpPINVOKE.Font_TextFormatter_String(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the pointer of theBndBox is passed, so the native call fills the existing rectangle in
  /// place. The ref variable itself is never reassigned here, and the bool is the native return
  /// value.
  /// </summary>
  public bool GlyphBoundingBox(int theIndex, ref Font_Rect theBndBox) {
    bool ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_GlyphBoundingBox(swigCPtr, theIndex, Font_Rect.getCPtr(theBndBox));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float LineHeight(int theIndex) {
    float ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_LineHeight(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float LineWidth(int theIndex) {
    float ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_LineWidth(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsLFSymbol(int theIndex) {
    bool ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_IsLFSymbol(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float FirstPosition() {
    float ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_FirstPosition(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LinePositionIndex(int theIndex) {
    int ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_LinePositionIndex(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LineIndex(int theIndex) {
    int ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_LineIndex(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int TabSize() {
    int ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_TabSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casting an int to an enum never throws in C#, so a value outside the declared members becomes
  /// an unnamed enum value rather than an error.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_HorizontalTextAlignment HorizontalTextAlignment() {
    OCC.Graphic3d.Graphic3d_HorizontalTextAlignment ret = (OCC.Graphic3d.Graphic3d_HorizontalTextAlignment)OCCwrapCSharpPINVOKE.Font_TextFormatter_HorizontalTextAlignment(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_VerticalTextAlignment VerticalTextAlignment() {
    OCC.Graphic3d.Graphic3d_VerticalTextAlignment ret = (OCC.Graphic3d.Graphic3d_VerticalTextAlignment)OCCwrapCSharpPINVOKE.Font_TextFormatter_VerticalTextAlignment(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The width goes through unchecked; zero or negative values are left to native code.
  /// </summary>
  public void SetWrapping(float theWidth) {
    OCCwrapCSharpPINVOKE.Font_TextFormatter_SetWrapping(swigCPtr, theWidth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasWrapping() {
    bool ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_HasWrapping(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Wrapping() {
    float ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_Wrapping(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool WordWrapping() {
    bool ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_WordWrapping(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWordWrapping(bool theIsWordWrapping) {
    OCCwrapCSharpPINVOKE.Font_TextFormatter_SetWordWrapping(swigCPtr, theIsWordWrapping);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float ResultWidth() {
    float ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_ResultWidth(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float ResultHeight() {
    float ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_ResultHeight(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float MaximumSymbolWidth() {
    float ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_MaximumSymbolWidth(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GlyphBoundingBox, this writes into the rectangle passed by pointer and returns nothing.
  /// </summary>
  public void BndBox(ref Font_Rect theBndBox) {
    OCCwrapCSharpPINVOKE.Font_TextFormatter_BndBox(swigCPtr, Font_Rect.getCPtr(theBndBox));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The collection comes back as an opaque pointer type with ownership false, so the returned
  /// wrapper never frees it.
  /// </summary>
  public SWIGTYPE_p_NCollection_DynamicArrayT_NCollection_Vec2T_float_t_t Corners() {
    SWIGTYPE_p_NCollection_DynamicArrayT_NCollection_Vec2T_float_t_t ret = new SWIGTYPE_p_NCollection_DynamicArrayT_NCollection_Vec2T_float_t_t(OCCwrapCSharpPINVOKE.Font_TextFormatter_Corners(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_NCollection_DynamicArrayT_float_t NewLines() {
    SWIGTYPE_p_NCollection_DynamicArrayT_float_t ret = new SWIGTYPE_p_NCollection_DynamicArrayT_float_t(OCCwrapCSharpPINVOKE.Font_TextFormatter_NewLines(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no formatter is needed. The symbol must already be wrapped as an opaque char32
  /// pointer, the same type Iterator.Symbol returns.
  /// </summary>
  public static bool IsCommandSymbol(SWIGTYPE_p_char32_t theSymbol) {
    bool ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_IsCommandSymbol(SWIGTYPE_p_char32_t.getCPtr(theSymbol));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsSeparatorSymbol(SWIGTYPE_p_char32_t theSymbol) {
    bool ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_IsSeparatorSymbol(SWIGTYPE_p_char32_t.getCPtr(theSymbol));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new owning wrapper is built around whatever pointer the native downcast returns. The result
  /// is therefore never a null reference, and a null test on it says nothing about whether the cast
  /// succeeded.
  /// </summary>
  public static Font_TextFormatter DownCast(Standard.Standard_Transient T) {
    Font_TextFormatter ret = new Font_TextFormatter(OCCwrapCSharpPINVOKE.Font_TextFormatter_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // The returned type descriptor is wrapped as owned (true).
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Font_TextFormatter_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These values are cast to int for the Iterator constructor, so the declared numbers, including
  /// the gap between 0 and 2, are what native code receives.
  /// </summary>
  public enum IterationFilter {
    IterationFilter_None = 0,
    IterationFilter_ExcludeInvisible = 2
  }

  /// <summary>
  /// A stand-alone disposable wrapper outside the transient hierarchy. It carries its own handle
  /// and ownership flag and frees its native object itself.
  /// </summary>
  public class Iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Used by the public constructors below, which always pass ownership true.
    /// </summary>
    internal Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Iterator() {
      Dispose();
    }

    /// <summary>
    /// The first call deletes the native iterator if owned and zeroes the handle. Later calls,
    /// including the finalizer's, skip the delete and only suppress finalization again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Font_TextFormatter_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Only the formatter's native handle is passed. The iterator keeps no managed reference to the
    /// formatter, so the caller has to keep the formatter alive while iterating.
    /// </summary>
    public Iterator(Font_TextFormatter theFormatter, Font_TextFormatter.IterationFilter theFilter) : this(OCCwrapCSharpPINVOKE.new_Font_TextFormatter_Iterator__SWIG_0(Standard.Standard_Transient.getCPtr(theFormatter), (int)theFilter), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// With no filter argument, the native constructor's own default applies.
    /// </summary>
    public Iterator(Font_TextFormatter theFormatter) : this(OCCwrapCSharpPINVOKE.new_Font_TextFormatter_Iterator__SWIG_1(Standard.Standard_Transient.getCPtr(theFormatter)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_Iterator_More(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasNext() {
      bool ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_Iterator_HasNext(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_char32_t Symbol() {
      // Each call wraps the returned symbol pointer with ownership true, so every result is a
      // separate owned object.
      SWIGTYPE_p_char32_t ret = new SWIGTYPE_p_char32_t(OCCwrapCSharpPINVOKE.Font_TextFormatter_Iterator_Symbol(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_char32_t SymbolNext() {
      // Owned in the same way as Symbol, with a fresh wrapper on every call.
      SWIGTYPE_p_char32_t ret = new SWIGTYPE_p_char32_t(OCCwrapCSharpPINVOKE.Font_TextFormatter_Iterator_SymbolNext(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int SymbolPosition() {
      int ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_Iterator_SymbolPosition(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int SymbolPositionNext() {
      int ret = OCCwrapCSharpPINVOKE.Font_TextFormatter_Iterator_SymbolPositionNext(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The only member here that changes the iterator without returning a value; the queries above
    /// read whatever state it leaves.
    /// </summary>
    public void Next() {
      OCCwrapCSharpPINVOKE.Font_TextFormatter_Iterator_Next(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
}
