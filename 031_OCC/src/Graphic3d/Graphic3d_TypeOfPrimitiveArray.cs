// Enumeration Graphic3d_TypeOfPrimitiveArray, values as OpenCascade's Graphic3d_TypeOfPrimitiveArray.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfPrimitiveArray {
  /// <summary>
  /// UNDEFINED is 0, so a default-initialised value names no primitive type; the real kinds run
  /// without gaps from POINTS (1) to POLYGONS (13).
  /// </summary>
  Graphic3d_TOPA_UNDEFINED = 0,
  Graphic3d_TOPA_POINTS = 1,
  Graphic3d_TOPA_SEGMENTS = 2,
  Graphic3d_TOPA_POLYLINES = 3,
  Graphic3d_TOPA_TRIANGLES = 4,
  Graphic3d_TOPA_TRIANGLESTRIPS = 5,
  Graphic3d_TOPA_TRIANGLEFANS = 6,
  Graphic3d_TOPA_LINES_ADJACENCY = 7,
  Graphic3d_TOPA_LINE_STRIP_ADJACENCY = 8,
  Graphic3d_TOPA_TRIANGLES_ADJACENCY = 9,
  Graphic3d_TOPA_TRIANGLE_STRIP_ADJACENCY = 10,
  Graphic3d_TOPA_QUADRANGLES = 11,
  Graphic3d_TOPA_QUADRANGLESTRIPS = 12,
  Graphic3d_TOPA_POLYGONS = 13
}

}
