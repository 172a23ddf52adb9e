// Enumeration XCAFDoc_ColorType, values as OpenCascade's XCAFDoc_ColorType.hxx gives them.
namespace OCC.XCAFDoc {

public enum XCAFDoc_ColorType {
  XCAFDoc_ColorGen = 0,
  XCAFDoc_ColorSurf = 1,
  XCAFDoc_ColorCurv = 2
}

}
