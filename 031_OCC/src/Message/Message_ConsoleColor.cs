// Enumeration Message_ConsoleColor, values as OpenCascade's Message_ConsoleColor.hxx gives them.
namespace OCC.Message {

public enum Message_ConsoleColor {
  /// <summary>
  /// Default sits at 0, so an unset field selects Default rather than Black, which is 1.
  /// </summary>
  Message_ConsoleColor_Default = 0,
  Message_ConsoleColor_Black = 1,
  Message_ConsoleColor_White = 2,
  Message_ConsoleColor_Red = 3,
  Message_ConsoleColor_Blue = 4,
  Message_ConsoleColor_Green = 5,
  Message_ConsoleColor_Yellow = 6,
  Message_ConsoleColor_Cyan = 7,
  Message_ConsoleColor_Magenta = 8
}

}
