// Enumeration Font_StrictLevel, values as OpenCascade's Font_StrictLevel.hxx gives them.
namespace OCC.Font {

public enum Font_StrictLevel {
  Font_StrictLevel_Strict = 0,
  Font_StrictLevel_Aliases = 1,
  Font_StrictLevel_Any = 2
}

}
