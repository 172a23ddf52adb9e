// Enumeration Resource_FormatType, values as OpenCascade's Resource_FormatType.hxx gives them.
namespace OCC.Resource {

public enum Resource_FormatType {
  /// <summary>
  /// SJIS is 0, so a default-initialised format type is SJIS, not NoConversion or SystemLocale.
  /// </summary>
  Resource_FormatType_SJIS = 0,
  Resource_FormatType_EUC = 1,
  Resource_FormatType_NoConversion = 2,
  Resource_FormatType_GB = 3,
  Resource_FormatType_UTF8 = 4,
  Resource_FormatType_SystemLocale = 5,
  Resource_FormatType_CP1250 = 6,
  Resource_FormatType_CP1251 = 7,
  Resource_FormatType_CP1252 = 8,
  Resource_FormatType_CP1253 = 9,
  Resource_FormatType_CP1254 = 10,
  Resource_FormatType_CP1255 = 11,
  Resource_FormatType_CP1256 = 12,
  Resource_FormatType_CP1257 = 13,
  Resource_FormatType_CP1258 = 14,
  Resource_FormatType_iso8859_1 = 15,
  Resource_FormatType_iso8859_2 = 16,
  Resource_FormatType_iso8859_3 = 17,
  Resource_FormatType_iso8859_4 = 18,
  Resource_FormatType_iso8859_5 = 19,
  Resource_FormatType_iso8859_6 = 20,
  Resource_FormatType_iso8859_7 = 21,
  Resource_FormatType_iso8859_8 = 22,
  Resource_FormatType_iso8859_9 = 23,
  Resource_FormatType_CP850 = 24,
  Resource_FormatType_GBK = 25,
  Resource_FormatType_Big5 = 26,
  /// <summary>
  /// ANSI shares 2 with NoConversion, so the two cannot be told apart at run time and cannot both
  /// be case labels in one switch.
  /// </summary>
  Resource_FormatType_ANSI = 2,
  /// <summary>
  /// The short Resource_ names repeat the first four values, SJIS = 0 through GB = 3, and
  /// Resource_ANSI is again equal to NoConversion (2).
  /// </summary>
  Resource_SJIS = 0,
  Resource_EUC = 1,
  Resource_ANSI = 2,
  Resource_GB = 3
}

}
