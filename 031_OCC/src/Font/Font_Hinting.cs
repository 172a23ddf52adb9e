// Enumeration Font_Hinting, values as OpenCascade's Font_Hinting.hxx gives them.
namespace OCC.Font {

public enum Font_Hinting {
  Font_Hinting_Off = 0,
  Font_Hinting_Normal = 1,
  Font_Hinting_Light = 2,
  Font_Hinting_ForceAutohint = 16,
  Font_Hinting_NoAutohint = 32
}

}
