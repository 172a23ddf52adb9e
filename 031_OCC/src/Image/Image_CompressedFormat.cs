// Enumeration Image_CompressedFormat, values as OpenCascade's Image_CompressedFormat.hxx gives them.
namespace OCC.Image {

public enum Image_CompressedFormat {
  Image_CompressedFormat_UNKNOWN = 0,
  Image_CompressedFormat_RGB_S3TC_DXT1 = 18,
  Image_CompressedFormat_RGBA_S3TC_DXT1 = 19,
  Image_CompressedFormat_RGBA_S3TC_DXT3 = 20,
  Image_CompressedFormat_RGBA_S3TC_DXT5 = 21
}

}
