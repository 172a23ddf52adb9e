// Enumeration Font_FontAspect, values as OpenCascade's Font_FontAspect.hxx gives them.
namespace OCC.Font {

public enum Font_FontAspect {
  Font_FontAspect_UNDEFINED = -1,
  Font_FontAspect_Regular = 0,
  Font_FontAspect_Bold = 1,
  Font_FontAspect_Italic = 2,
  Font_FontAspect_BoldItalic = 3,
  Font_FA_Undefined = -1,
  Font_FA_Regular = 0,
  Font_FA_Bold = 1,
  Font_FA_Italic = 2,
  Font_FA_BoldItalic = 3
}

}
