// Enumeration BinTools_FormatVersion, values as OpenCascade's BinTools_FormatVersion.hxx gives them.
namespace OCC.BinTools {

public enum BinTools_FormatVersion {
  BinTools_FormatVersion_VERSION_1 = 1,
  BinTools_FormatVersion_VERSION_2 = 2,
  BinTools_FormatVersion_VERSION_3 = 3,
  BinTools_FormatVersion_VERSION_4 = 4,
  BinTools_FormatVersion_CURRENT = 4
}

}
