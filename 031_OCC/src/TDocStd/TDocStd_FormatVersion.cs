// Enumeration TDocStd_FormatVersion, values as OpenCascade's TDocStd_FormatVersion.hxx gives them.
namespace OCC.TDocStd {

/// <summary>
/// No member has value 0 or 1, so default(TDocStd_FormatVersion) has no name and Enum.IsDefined
/// returns false for it.
/// </summary>
public enum TDocStd_FormatVersion {
  TDocStd_FormatVersion_VERSION_2 = 2,
  TDocStd_FormatVersion_VERSION_3 = 3,
  TDocStd_FormatVersion_VERSION_4 = 4,
  TDocStd_FormatVersion_VERSION_5 = 5,
  TDocStd_FormatVersion_VERSION_6 = 6,
  TDocStd_FormatVersion_VERSION_7 = 7,
  TDocStd_FormatVersion_VERSION_8 = 8,
  TDocStd_FormatVersion_VERSION_9 = 9,
  TDocStd_FormatVersion_VERSION_10 = 10,
  TDocStd_FormatVersion_VERSION_11 = 11,
  TDocStd_FormatVersion_VERSION_12 = 12,
  /// <summary>
  /// Shares 12 with TDocStd_FormatVersion_VERSION_12, so the two compare equal and ToString may
  /// print either name.
  /// </summary>
  TDocStd_FormatVersion_CURRENT = 12
}

}
