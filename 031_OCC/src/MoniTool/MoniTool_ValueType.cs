// Enumeration MoniTool_ValueType, values as OpenCascade's MoniTool_ValueType.hxx gives them.
namespace OCC.MoniTool {

/// <summary>
/// Gives eleven value kinds the consecutive numbers 0 through 10; these are plain single values,
/// not bit flags, so members are not meant to be combined.
/// </summary>
public enum MoniTool_ValueType {
  MoniTool_ValueMisc = 0,
  MoniTool_ValueInteger = 1,
  MoniTool_ValueReal = 2,
  MoniTool_ValueIdent = 3,
  MoniTool_ValueVoid = 4,
  MoniTool_ValueText = 5,
  MoniTool_ValueEnum = 6,
  MoniTool_ValueLogical = 7,
  MoniTool_ValueSub = 8,
  MoniTool_ValueHexa = 9,
  MoniTool_ValueBinary = 10
}

}
