// Enumeration TopTools_FormatVersion, values as OpenCascade's TopTools_FormatVersion.hxx gives them.
namespace OCC.TopTools {

public enum TopTools_FormatVersion {
  TopTools_FormatVersion_VERSION_1 = 1,
  TopTools_FormatVersion_VERSION_2 = 2,
  TopTools_FormatVersion_VERSION_3 = 3,
  TopTools_FormatVersion_CURRENT = 3
}

}
