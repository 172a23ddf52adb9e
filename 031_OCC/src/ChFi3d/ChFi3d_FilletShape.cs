// Enumeration ChFi3d_FilletShape, values as OpenCascade's ChFi3d_FilletShape.hxx gives them.
namespace OCC.ChFi3d {

public enum ChFi3d_FilletShape {
  ChFi3d_Rational = 0,
  ChFi3d_QuasiAngular = 1,
  ChFi3d_Polynomial = 2
}

}
