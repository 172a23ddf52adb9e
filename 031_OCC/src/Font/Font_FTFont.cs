/*
 * Wraps a native font object for managed code: each member sends its arguments across as native
 * pointers, enum integers or plain values to a matching OCCwrapCSharpPINVOKE entry point. After
 * that call it checks SWIGPendingException and rethrows any exception the native call left pending
 * before returning. Instances come from the parameterless constructor followed by an Init or
 * FindAndInit overload, from the static FindAndCreate factories, or from DownCast of a
 * Standard_Transient. The static IsCharFrom, IsCharRightToLeft and CharSubset helpers classify a
 * character without any font instance, while glyph, metric and layout queries act on the native
 * object behind swigCPtr. Ownership of each returned native object is fixed by the bool passed to
 * its wrapper constructor.
 */
namespace OCC.Font {
    using System;
    
/// <summary>
/// Holds no managed font state of its own, only the native pointer inherited from
/// Standard_Transient. Every getter therefore reads the native object directly, and every setter
/// changes it in place, visible to any other wrapper holding the same pointer.
/// </summary>
public class Font_FTFont : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true this wrapper becomes responsible for
  /// releasing the native object through the base class; with false that is left to whoever created
  /// it. The factories, DownCast and the public constructor below all pass true.
  /// </summary>
  public Font_FTFont(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so disposal does nothing beyond what Standard_Transient itself does for the
  /// pointer and ownership flag.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Forwards to the base-class checkTransientInheritance and adds no check of its own.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static: asks the native side for the type name string, with no instance or pointer involved.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_get_type_name();
    // Native code cannot throw across the interop boundary, so an error is stored as a pending
    // exception and raised here. When one is pending, ret is discarded and the caller never
    // receives it. Every member after this one repeats the same check right after its native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper that owns the native result, so disposing it releases the font. Both
  /// enums cross the boundary as their int values, so their numbering must match the native
  /// declarations exactly.
  /// </summary>
  public static Font_FTFont FindAndCreate(OCC.TCollection.TCollection_AsciiString theFontName, Font_FontAspect theFontAspect, Font_FTFontParams theParams, Font_StrictLevel theStrictLevel) {
    Font_FTFont ret = new Font_FTFont(OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_FindAndCreate__SWIG_0(OCC.TCollection.TCollection_AsciiString.getCPtr(theFontName), (int)theFontAspect, Font_FTFontParams.getCPtr(theParams), (int)theStrictLevel), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the four-argument factory but reaches a separate entry point that takes no strict
  /// level, leaving that choice to the native side.
  /// </summary>
  public static Font_FTFont FindAndCreate(OCC.TCollection.TCollection_AsciiString theFontName, Font_FontAspect theFontAspect, Font_FTFontParams theParams) {
    Font_FTFont ret = new Font_FTFont(OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_FindAndCreate__SWIG_1(OCC.TCollection.TCollection_AsciiString.getCPtr(theFontName), (int)theFontAspect, Font_FTFontParams.getCPtr(theParams)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The character is passed as a SWIGTYPE_p_char32_t pointer wrapper, not as a managed char, so
  /// callers must build one of those first. Only the pointer is sent; the test itself runs
  /// natively.
  /// </summary>
  public static bool IsCharFromCJK(OCC.SWIG.SWIGTYPE_p_char32_t theUChar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_IsCharFromCJK(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsCharFromHiragana(OCC.SWIG.SWIGTYPE_p_char32_t theUChar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_IsCharFromHiragana(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsCharFromKatakana(OCC.SWIG.SWIGTYPE_p_char32_t theUChar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_IsCharFromKatakana(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsCharFromKorean(OCC.SWIG.SWIGTYPE_p_char32_t theUChar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_IsCharFromKorean(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsCharFromArabic(OCC.SWIG.SWIGTYPE_p_char32_t theUChar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_IsCharFromArabic(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the IsCharFrom helpers above, this needs no font instance and only forwards the character
  /// pointer to a static native function.
  /// </summary>
  public static bool IsCharRightToLeft(OCC.SWIG.SWIGTYPE_p_char32_t theUChar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_IsCharRightToLeft(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The subset comes back as an opaque pointer wrapper that this call owns (true), so it is freed
  /// when disposed. Its value cannot be inspected from managed code and can only be passed back to
  /// native calls.
  /// </summary>
  public static OCC.SWIG.SWIGTYPE_p_Font_UnicodeSubset CharSubset(OCC.SWIG.SWIGTYPE_p_char32_t theUChar) {
    OCC.SWIG.SWIGTYPE_p_Font_UnicodeSubset ret = new OCC.SWIG.SWIGTYPE_p_Font_UnicodeSubset(OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_CharSubset(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native font and owns it; no face is loaded by this code. Call an Init or FindAndInit
  /// overload and check its bool result, or IsValid, before relying on glyph and metric queries.
  /// </summary>
  public Font_FTFont() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Font_FTFont(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_IsValid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pixmap wrapper is built with cMemoryOwn false, so disposing it does not free the native
  /// image; that image stays owned outside this wrapper. Keep the font alive while the returned
  /// wrapper is in use.
  /// </summary>
  public OCC.Image.Image_PixMap GlyphImage() {
    OCC.Image.Image_PixMap ret = new OCC.Image.Image_PixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_GlyphImage(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads from a file path with an explicit face index and returns the native success flag
  /// unchanged.
  /// </summary>
  public bool Init(OCC.TCollection.TCollection_AsciiString theFontPath, Font_FTFontParams theParams, int theFaceId) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Init__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFontPath), Font_FTFontParams.getCPtr(theParams), theFaceId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the face index and reaches a separate entry point, so the native side decides which face
  /// is loaded.
  /// </summary>
  public bool Init(OCC.TCollection.TCollection_AsciiString theFontPath, Font_FTFontParams theParams) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Init__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFontPath), Font_FTFontParams.getCPtr(theParams));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads from an in-memory buffer. The buffer's pointer is taken through
  /// Standard_Transient.getCPtr, which compiles only because NCollection_Buffer derives from
  /// Standard_Transient. theFileName travels with the data; this code does not open it.
  /// </summary>
  public bool Init(OCC.NCollection.NCollection_Buffer theData, OCC.TCollection.TCollection_AsciiString theFileName, Font_FTFontParams theParams, int theFaceId) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theData), OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName), Font_FTFontParams.getCPtr(theParams), theFaceId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Buffer variant without a face index, reaching its own entry point just as the path overloads
  /// do.
  /// </summary>
  public bool Init(OCC.NCollection.NCollection_Buffer theData, OCC.TCollection.TCollection_AsciiString theFileName, Font_FTFontParams theParams) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theData), OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName), Font_FTFontParams.getCPtr(theParams));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks the font up by name and aspect and loads it into this existing instance, where
  /// FindAndCreate builds a new one. Returns the native success flag, and the enums again go across
  /// as ints.
  /// </summary>
  public bool FindAndInit(OCC.TCollection.TCollection_AsciiString theFontName, Font_FontAspect theFontAspect, Font_FTFontParams theParams, Font_StrictLevel theStrictLevel) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_FindAndInit__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFontName), (int)theFontAspect, Font_FTFontParams.getCPtr(theParams), (int)theStrictLevel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FindAndInit(OCC.TCollection.TCollection_AsciiString theFontName, Font_FontAspect theFontAspect, Font_FTFontParams theParams) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_FindAndInit__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFontName), (int)theFontAspect, Font_FTFontParams.getCPtr(theParams));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToUseUnicodeSubsetFallback() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_ToUseUnicodeSubsetFallback(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the flag on the native object; ToUseUnicodeSubsetFallback reads the same flag back.
  /// </summary>
  public void SetUseUnicodeSubsetFallback(bool theToFallback) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_SetUseUnicodeSubsetFallback(swigCPtr, theToFallback);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSingleStrokeFont() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_IsSingleStrokeFont(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with IsSingleStrokeFont, which reads back the value written here.
  /// </summary>
  public void SetSingleStrokeFont(bool theIsSingleLine) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_SetSingleStrokeFont(swigCPtr, theIsSingleLine);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only a getter is exposed in this class, so this flag cannot be changed through this wrapper
  /// after creation.
  /// </summary>
  public bool ToSynthesizeItalic() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_ToSynthesizeItalic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override it. Calls the native release on the object behind swigCPtr
  /// but does not dispose this wrapper: swigCPtr and the ownership flag are left untouched.
  /// </summary>
  virtual public void Release() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Release(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns only the native success flag for the character; no image or size is returned by this
  /// call.
  /// </summary>
  public bool RenderGlyph(OCC.SWIG.SWIGTYPE_p_char32_t theChar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_RenderGlyph(swigCPtr, OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theChar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag chooses whether fallback fonts count toward the maximum width. The parameterless
  /// overload below reaches a separate entry point, so its choice is made natively.
  /// </summary>
  public uint GlyphMaxSizeX(bool theToIncludeFallback) {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_GlyphMaxSizeX__SWIG_0(swigCPtr, theToIncludeFallback);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GlyphMaxSizeX() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_GlyphMaxSizeX__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Height counterpart of GlyphMaxSizeX, with the same split between the flagged and parameterless
  /// entry points.
  /// </summary>
  public uint GlyphMaxSizeY(bool theToIncludeFallback) {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_GlyphMaxSizeY__SWIG_0(swigCPtr, theToIncludeFallback);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GlyphMaxSizeY() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_GlyphMaxSizeY__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float metrics from here on are computed natively and not cached on the managed side, so
  /// each call crosses the interop boundary again.
  /// </summary>
  public float Ascender() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Ascender(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Descender() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Descender(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float LineSpacing() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_LineSpacing(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as an unsigned integer, unlike the float metrics around it.
  /// </summary>
  public uint PointSize() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_PointSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float WidthScaling() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_WidthScaling(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Updates the native scale that WidthScaling reads back. No range check is made on this side, so
  /// zero or negative factors pass through unchanged.
  /// </summary>
  public void SetWidthScaling(float theScaleFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_SetWidthScaling(swigCPtr, theScaleFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the loaded font about one character through its pointer wrapper, unlike the static
  /// classifiers, which need no instance.
  /// </summary>
  public bool HasSymbol(OCC.SWIG.SWIGTYPE_p_char32_t theUChar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_HasSymbol(swigCPtr, OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-argument form passes only the next character. The two-argument form also passes the
  /// current one, and each form reaches its own entry point, so spacing for the pair is computed
  /// natively.
  /// </summary>
  public float AdvanceX(OCC.SWIG.SWIGTYPE_p_char32_t theUCharNext) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_AdvanceX__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUCharNext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float AdvanceX(OCC.SWIG.SWIGTYPE_p_char32_t theUChar, OCC.SWIG.SWIGTYPE_p_char32_t theUCharNext) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_AdvanceX__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar), OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUCharNext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertical counterpart of AdvanceX, split into the same one- and two-character entry points.
  /// </summary>
  public float AdvanceY(OCC.SWIG.SWIGTYPE_p_char32_t theUCharNext) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_AdvanceY__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUCharNext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float AdvanceY(OCC.SWIG.SWIGTYPE_p_char32_t theUChar, OCC.SWIG.SWIGTYPE_p_char32_t theUCharNext) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_AdvanceY__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUChar), OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theUCharNext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a signed int count, unlike the uint glyph sizes; the flag chooses whether fallback
  /// fonts are included.
  /// </summary>
  public int GlyphsNumber(bool theToIncludeFallback) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_GlyphsNumber__SWIG_0(swigCPtr, theToIncludeFallback);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GlyphsNumber() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_GlyphsNumber__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref modifier never reassigns theRect: only its native pointer is sent, so any result lands
  /// in the native rectangle theRect already wraps. theRect must therefore be a constructed
  /// instance.
  /// </summary>
  public void GlyphRect(ref Font_Rect theRect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_GlyphRect(swigCPtr, Font_Rect.getCPtr(theRect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned Font_Rect for the whole UTF-8 string. Both alignment enums go across as
  /// ints, so their numbering must match the native declarations.
  /// </summary>
  public Font_Rect BoundingBox(OCC.NCollection.NCollection_Utf8String theString, OCC.Graphic3d.Graphic3d_HorizontalTextAlignment theAlignX, OCC.Graphic3d.Graphic3d_VerticalTextAlignment theAlignY) {
    Font_Rect ret = new Font_Rect(OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_BoundingBox(swigCPtr, OCC.NCollection.NCollection_Utf8String.getCPtr(theString), (int)theAlignX, (int)theAlignY), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a UTF-8 path and plain unsigned point size and resolution instead of a Font_FTFontParams
  /// object, so no other parameters are passed from here.
  /// </summary>
  public bool Init(OCC.NCollection.NCollection_Utf8String theFontPath, uint thePointSize, uint theResolution) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Init__SWIG_4(swigCPtr, OCC.NCollection.NCollection_Utf8String.getCPtr(theFontPath), thePointSize, theResolution);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based form of the previous overload: it resolves the font by name and aspect, like
  /// FindAndInit, but takes size and resolution directly.
  /// </summary>
  public bool Init(OCC.NCollection.NCollection_Utf8String theFontName, Font_FontAspect theFontAspect, uint thePointSize, uint theResolution) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_Init__SWIG_5(swigCPtr, OCC.NCollection.NCollection_Utf8String.getCPtr(theFontName), (int)theFontAspect, thePointSize, theResolution);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast and wraps the native cast's result with ownership true, the same way
  /// the factories do.
  /// </summary>
  new static public Font_FTFont DownCast(OCC.Standard.Standard_Transient T) {
    Font_FTFont ret = new Font_FTFont(OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf and returns an owned wrapper of the native type descriptor; no instance
  /// is needed.
  /// </summary>
  new static public OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Font_FTFont_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
