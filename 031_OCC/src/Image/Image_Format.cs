// Enumeration Image_Format, values as OpenCascade's Image_Format.hxx gives them.
namespace OCC.Image {

public enum Image_Format {
  /// <summary>
  /// UNKNOWN is 0, so a default-initialised format is unknown; the named formats run 1 to 17
  /// without gaps and end with RGF_half and RGBAF_half.
  /// </summary>
  Image_Format_UNKNOWN = 0,
  Image_Format_Gray = 1,
  Image_Format_Alpha = 2,
  Image_Format_RGB = 3,
  Image_Format_BGR = 4,
  Image_Format_RGB32 = 5,
  Image_Format_BGR32 = 6,
  Image_Format_RGBA = 7,
  Image_Format_BGRA = 8,
  Image_Format_GrayF = 9,
  Image_Format_AlphaF = 10,
  Image_Format_RGF = 11,
  Image_Format_RGBF = 12,
  Image_Format_BGRF = 13,
  Image_Format_RGBAF = 14,
  Image_Format_BGRAF = 15,
  Image_Format_RGF_half = 16,
  Image_Format_RGBAF_half = 17
}

}
