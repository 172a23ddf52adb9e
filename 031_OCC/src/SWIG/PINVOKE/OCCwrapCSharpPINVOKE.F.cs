// Native entry points of the OCCwrapCSharp library (part F), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Returns the native value as a plain 32-bit int with no range check, so any integer can come
  /// back, including ones no managed enum names. The matching setter likewise passes any int
  /// through unchecked.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_FontHinting_get")]
  public static extern int Font_FTFontParams_FontHinting_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_FontHinting_set")]
  public static extern void Font_FTFontParams_FontHinting_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// By default a bool return is marshalled as a 4-byte Win32 BOOL, so the native side must return
  /// a 32-bit value, and any nonzero value reads as true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_IsSingleStrokeFont_get")]
  public static extern bool Font_FTFontParams_IsSingleStrokeFont_get(HandleRef jarg1);

  /// <summary>
  /// A bool argument is likewise widened to a 4-byte value, 1 for true and 0 for false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_IsSingleStrokeFont_set")]
  public static extern void Font_FTFontParams_IsSingleStrokeFont_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns a raw IntPtr with no ownership tracking, so the caller decides how the result is
  /// wrapped and released.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_MakeCopy")]
  public static extern global::System.IntPtr Font_FTFontParams_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Declared uint, so values above int.MaxValue come back intact: 3000000000 stays 3000000000
  /// instead of turning into -1294967296 as it would in an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_PointSize_get")]
  public static extern uint Font_FTFontParams_PointSize_get(HandleRef jarg1);

  /// <summary>
  /// A negative size cannot be expressed here. A caller casting from int in an unchecked context
  /// turns -1 into 4294967295, and in a checked context the cast throws OverflowException instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_PointSize_set")]
  public static extern void Font_FTFontParams_PointSize_set(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_Resolution_get")]
  public static extern uint Font_FTFontParams_Resolution_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_Resolution_set")]
  public static extern void Font_FTFontParams_Resolution_set(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_ToSynthesizeItalic_get")]
  public static extern bool Font_FTFontParams_ToSynthesizeItalic_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFontParams_ToSynthesizeItalic_set")]
  public static extern void Font_FTFontParams_ToSynthesizeItalic_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The result is a 32-bit float, and widening it to double keeps the float's rounding, so 0.1f
  /// reads as 0.100000001490116 rather than 0.1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_AdvanceX__SWIG_0")]
  public static extern float Font_FTFont_AdvanceX__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each HandleRef keeps its own wrapper reachable until the call returns, so all three objects
  /// are protected for the duration of this call and not beyond it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_AdvanceX__SWIG_1")]
  public static extern float Font_FTFont_AdvanceX__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_AdvanceY__SWIG_0")]
  public static extern float Font_FTFont_AdvanceY__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_AdvanceY__SWIG_1")]
  public static extern float Font_FTFont_AdvanceY__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Ascender")]
  public static extern float Font_FTFont_Ascender(HandleRef jarg1);

  /// <summary>
  /// The two int arguments are passed by value as 32-bit integers with no range check. Only the
  /// handle arguments are kept alive, and the returned IntPtr is a raw pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_BoundingBox")]
  public static extern global::System.IntPtr Font_FTFont_BoundingBox(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_CharSubset")]
  public static extern global::System.IntPtr Font_FTFont_CharSubset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Descender")]
  public static extern float Font_FTFont_Descender(HandleRef jarg1);

  /// <summary>
  /// Turns the pointer behind jarg1 into another raw IntPtr. HandleRef is passed by value, so the
  /// input wrapper is unchanged by the call, and the result has no owner until the caller wraps it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_DownCast")]
  public static extern global::System.IntPtr Font_FTFont_DownCast(HandleRef jarg1);

  /// <summary>
  /// The two FindAndCreate overloads differ only in the trailing int, so the shorter one is a
  /// separate export rather than a C# optional parameter.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_FindAndCreate__SWIG_0")]
  public static extern global::System.IntPtr Font_FTFont_FindAndCreate__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_FindAndCreate__SWIG_1")]
  public static extern global::System.IntPtr Font_FTFont_FindAndCreate__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// As with FindAndCreate, the shorter FindAndInit overload drops only the final int, and the
  /// success flag comes back through 4-byte BOOL marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_FindAndInit__SWIG_0")]
  public static extern bool Font_FTFont_FindAndInit__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_FindAndInit__SWIG_1")]
  public static extern bool Font_FTFont_FindAndInit__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_GlyphImage")]
  public static extern global::System.IntPtr Font_FTFont_GlyphImage(HandleRef jarg1);

  /// <summary>
  /// The bool argument is the only difference between the two overloads. The result is uint, so it
  /// cannot be negative on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_GlyphMaxSizeX__SWIG_0")]
  public static extern uint Font_FTFont_GlyphMaxSizeX__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_GlyphMaxSizeX__SWIG_1")]
  public static extern uint Font_FTFont_GlyphMaxSizeX__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_GlyphMaxSizeY__SWIG_0")]
  public static extern uint Font_FTFont_GlyphMaxSizeY__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_GlyphMaxSizeY__SWIG_1")]
  public static extern uint Font_FTFont_GlyphMaxSizeY__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// With a void return, any result this call produces can reach the caller only through the object
  /// behind jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_GlyphRect")]
  public static extern void Font_FTFont_GlyphRect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The count is a signed int, so a negative value is representable and passes through without a
  /// check.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_GlyphsNumber__SWIG_0")]
  public static extern int Font_FTFont_GlyphsNumber__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_GlyphsNumber__SWIG_1")]
  public static extern int Font_FTFont_GlyphsNumber__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_HasSymbol")]
  public static extern bool Font_FTFont_HasSymbol(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Init has six overloads, each a separate export, told apart by argument shape. They take three
  /// handles and an int, three handles, four handles and an int, four handles, two handles and two
  /// uints, or two handles, an int and two uints.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Init__SWIG_0")]
  public static extern bool Font_FTFont_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Init__SWIG_1")]
  public static extern bool Font_FTFont_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Init__SWIG_2")]
  public static extern bool Font_FTFont_Init__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Init__SWIG_3")]
  public static extern bool Font_FTFont_Init__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// jarg3 and jarg4 are both uint, so they can be swapped without a compile error; they must stay
  /// in the native order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Init__SWIG_4")]
  public static extern bool Font_FTFont_Init__SWIG_4(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Init__SWIG_5")]
  public static extern bool Font_FTFont_Init__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3, uint jarg4, uint jarg5);

  /// <summary>
  /// Each IsCharFrom check takes a single handle and answers through a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_IsCharFromArabic")]
  public static extern bool Font_FTFont_IsCharFromArabic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_IsCharFromCJK")]
  public static extern bool Font_FTFont_IsCharFromCJK(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_IsCharFromHiragana")]
  public static extern bool Font_FTFont_IsCharFromHiragana(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_IsCharFromKatakana")]
  public static extern bool Font_FTFont_IsCharFromKatakana(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_IsCharFromKorean")]
  public static extern bool Font_FTFont_IsCharFromKorean(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_IsCharRightToLeft")]
  public static extern bool Font_FTFont_IsCharRightToLeft(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_IsSingleStrokeFont")]
  public static extern bool Font_FTFont_IsSingleStrokeFont(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_IsValid")]
  public static extern bool Font_FTFont_IsValid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_LineSpacing")]
  public static extern float Font_FTFont_LineSpacing(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_PointSize")]
  public static extern uint Font_FTFont_PointSize(HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so success cannot be seen from this call. The wrapper behind jarg1 stays
  /// reachable until it returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_Release")]
  public static extern void Font_FTFont_Release(HandleRef jarg1);

  /// <summary>
  /// The only output channels are the BOOL result and the object behind jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_RenderGlyph")]
  public static extern bool Font_FTFont_RenderGlyph(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_SetSingleStrokeFont")]
  public static extern void Font_FTFont_SetSingleStrokeFont(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_SetUseUnicodeSubsetFallback")]
  public static extern void Font_FTFont_SetUseUnicodeSubsetFallback(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The scale is passed as a 32-bit float, so a double such as 1.1 arrives as about 1.10000002.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_SetWidthScaling")]
  public static extern void Font_FTFont_SetWidthScaling(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_ToSynthesizeItalic")]
  public static extern bool Font_FTFont_ToSynthesizeItalic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_ToUseUnicodeSubsetFallback")]
  public static extern bool Font_FTFont_ToUseUnicodeSubsetFallback(HandleRef jarg1);

  /// <summary>
  /// Needs no instance and returns a raw pointer that is fetched again through P/Invoke on every
  /// call, since nothing here caches it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_TypeOf")]
  public static extern global::System.IntPtr Font_FTFont_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_WidthScaling")]
  public static extern float Font_FTFont_WidthScaling(HandleRef jarg1);

  /// <summary>
  /// The returned name is copied into a new managed string, and the marshaller releases the native
  /// buffer, so the export must hand back memory that release accepts.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FTFont_get_type_name")]
  public static extern string Font_FTFont_get_type_name();

  /// <summary>
  /// A static value read through P/Invoke on every call; no handle is needed, and the managed side
  /// does not cache it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_FontAspect_NB_get")]
  public static extern int Font_FontAspect_NB_get();

  /// <summary>
  /// Besides the rectangle, the corner functions here take a second handle and return a raw IntPtr.
  /// The second wrapper is kept alive only for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_BottomLeft")]
  public static extern global::System.IntPtr Font_Rect_BottomLeft(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_BottomRight")]
  public static extern global::System.IntPtr Font_Rect_BottomRight(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each side has its own pair of float get and set entries, so changing all four sides takes four
  /// separate native calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Bottom_get")]
  public static extern float Font_Rect_Bottom_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Bottom_set")]
  public static extern void Font_Rect_Bottom_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// With a void return, output can only go into the object behind jarg2. jarg3 is a plain 32-bit
  /// int passed by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_DumpJson")]
  public static extern void Font_Rect_DumpJson(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Width and Height are their own entry points rather than values computed in C#, so the result
  /// is whatever the native side computes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Height")]
  public static extern float Font_Rect_Height(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Left_get")]
  public static extern float Font_Rect_Left_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Left_set")]
  public static extern void Font_Rect_Left_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_MakeCopy")]
  public static extern global::System.IntPtr Font_Rect_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Right_get")]
  public static extern float Font_Rect_Right_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Right_set")]
  public static extern void Font_Rect_Right_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The one-handle and two-handle TopLeft overloads are separate exports, and the two-handle form
  /// has the same shape as the other corner functions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_TopLeft__SWIG_0")]
  public static extern global::System.IntPtr Font_Rect_TopLeft__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_TopLeft__SWIG_1")]
  public static extern global::System.IntPtr Font_Rect_TopLeft__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_TopRight")]
  public static extern global::System.IntPtr Font_Rect_TopRight(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Top_get")]
  public static extern float Font_Rect_Top_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Top_set")]
  public static extern void Font_Rect_Top_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_Rect_Width")]
  public static extern float Font_Rect_Width(HandleRef jarg1);

  /// <summary>
  /// Void with three handles: all three wrappers stay reachable until the call returns, and nothing
  /// comes back except through the objects passed.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Append")]
  public static extern void Font_TextFormatter_Append(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Any box this produces reaches the caller only through the object behind jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_BndBox")]
  public static extern void Font_TextFormatter_BndBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_BottomLeft")]
  public static extern global::System.IntPtr Font_TextFormatter_BottomLeft(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a raw IntPtr without ownership tracking of its own.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Corners")]
  public static extern global::System.IntPtr Font_TextFormatter_Corners(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_DownCast")]
  public static extern global::System.IntPtr Font_TextFormatter_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_FirstPosition")]
  public static extern float Font_TextFormatter_FirstPosition(HandleRef jarg1);

  /// <summary>
  /// Takes only the formatter handle and returns nothing, so its effect is visible only through
  /// later calls on the same formatter.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Format")]
  public static extern void Font_TextFormatter_Format(HandleRef jarg1);

  /// <summary>
  /// The BOOL result and the object behind jarg3 are the two outputs. jarg2 is a plain int passed
  /// by value with no check here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_GlyphBoundingBox")]
  public static extern bool Font_TextFormatter_GlyphBoundingBox(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_HasWrapping")]
  public static extern bool Font_TextFormatter_HasWrapping(HandleRef jarg1);

  /// <summary>
  /// The alignment comes back as a raw int, and SetupAlignment takes raw ints, so mapping them to
  /// named values happens outside this declaration.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_HorizontalTextAlignment")]
  public static extern int Font_TextFormatter_HorizontalTextAlignment(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_IsCommandSymbol")]
  public static extern bool Font_TextFormatter_IsCommandSymbol(HandleRef jarg1);

  /// <summary>
  /// Besides the handle it takes an int by value, and the answer is a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_IsLFSymbol")]
  public static extern bool Font_TextFormatter_IsLFSymbol(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_IsSeparatorSymbol")]
  public static extern bool Font_TextFormatter_IsSeparatorSymbol(HandleRef jarg1);

  /// <summary>
  /// Every iterator entry takes only the iterator's own handle, so these calls do not keep any
  /// other object alive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Iterator_HasNext")]
  public static extern bool Font_TextFormatter_Iterator_HasNext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Iterator_More")]
  public static extern bool Font_TextFormatter_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Iterator_Next")]
  public static extern void Font_TextFormatter_Iterator_Next(HandleRef jarg1);

  /// <summary>
  /// Symbol and SymbolNext return a raw IntPtr, while SymbolPosition and SymbolPositionNext return
  /// plain ints.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Iterator_Symbol")]
  public static extern global::System.IntPtr Font_TextFormatter_Iterator_Symbol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Iterator_SymbolNext")]
  public static extern global::System.IntPtr Font_TextFormatter_Iterator_SymbolNext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Iterator_SymbolPosition")]
  public static extern int Font_TextFormatter_Iterator_SymbolPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Iterator_SymbolPositionNext")]
  public static extern int Font_TextFormatter_Iterator_SymbolPositionNext(HandleRef jarg1);

  /// <summary>
  /// The line functions take an int by value and return a float or an int. No bounds check happens
  /// on the managed side, so the int reaches native code unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_LineHeight")]
  public static extern float Font_TextFormatter_LineHeight(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_LineIndex")]
  public static extern int Font_TextFormatter_LineIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_LinePositionIndex")]
  public static extern int Font_TextFormatter_LinePositionIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_LineWidth")]
  public static extern float Font_TextFormatter_LineWidth(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_MaximumSymbolWidth")]
  public static extern float Font_TextFormatter_MaximumSymbolWidth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_NewLines")]
  public static extern global::System.IntPtr Font_TextFormatter_NewLines(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Reset")]
  public static extern void Font_TextFormatter_Reset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_ResultHeight")]
  public static extern float Font_TextFormatter_ResultHeight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_ResultWidth")]
  public static extern float Font_TextFormatter_ResultWidth(HandleRef jarg1);

  /// <summary>
  /// Word wrapping is toggled with a bool while SetWrapping takes a float, so the two settings
  /// travel through separate entry points.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_SetWordWrapping")]
  public static extern void Font_TextFormatter_SetWordWrapping(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_SetWrapping")]
  public static extern void Font_TextFormatter_SetWrapping(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Both alignment arguments are int, so passing them in swapped order compiles and reaches the
  /// native side swapped, since P/Invoke binds only by position.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_SetupAlignment")]
  public static extern void Font_TextFormatter_SetupAlignment(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Unlike the get_type_name entries, this returns IntPtr, not string, so the marshaller neither
  /// copies text nor frees any buffer; the pointer comes back as-is.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_String")]
  public static extern global::System.IntPtr Font_TextFormatter_String(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_TabSize")]
  public static extern int Font_TextFormatter_TabSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_TopLeft")]
  public static extern global::System.IntPtr Font_TextFormatter_TopLeft(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_TypeOf")]
  public static extern global::System.IntPtr Font_TextFormatter_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_VerticalTextAlignment")]
  public static extern int Font_TextFormatter_VerticalTextAlignment(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_WordWrapping")]
  public static extern bool Font_TextFormatter_WordWrapping(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_Wrapping")]
  public static extern float Font_TextFormatter_Wrapping(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Font_TextFormatter_get_type_name")]
  public static extern string Font_TextFormatter_get_type_name();

  /// <summary>
  /// Each delete entry takes a HandleRef, which keeps the owning wrapper reachable until the native
  /// call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Font_FTFontParams")]
  public static extern void delete_Font_FTFontParams(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Font_Rect")]
  public static extern void delete_Font_Rect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Font_TextFormatter_Iterator")]
  public static extern void delete_Font_TextFormatter_Iterator(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw IntPtr, which nothing on the managed side owns until the
  /// caller wraps it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Font_FTFont")]
  public static extern global::System.IntPtr new_Font_FTFont();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Font_FTFontParams__SWIG_0")]
  public static extern global::System.IntPtr new_Font_FTFontParams__SWIG_0();

  /// <summary>
  /// Both arguments are uint, so they can be swapped without a compile error, and a value above
  /// int.MaxValue is passed intact.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Font_FTFontParams__SWIG_1")]
  public static extern global::System.IntPtr new_Font_FTFontParams__SWIG_1(uint jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Font_Rect")]
  public static extern global::System.IntPtr new_Font_Rect();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Font_TextFormatter")]
  public static extern global::System.IntPtr new_Font_TextFormatter();

  /// <summary>
  /// HandleRef protects the formatter wrapper only for this call, and nothing in this declaration
  /// ties the returned pointer's lifetime to that formatter. The int is passed by value, unchecked.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Font_TextFormatter_Iterator__SWIG_0")]
  public static extern global::System.IntPtr new_Font_TextFormatter_Iterator__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The one-argument overload omits the int and is its own export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Font_TextFormatter_Iterator__SWIG_1")]
  public static extern global::System.IntPtr new_Font_TextFormatter_Iterator__SWIG_1(HandleRef jarg1);

}
}
