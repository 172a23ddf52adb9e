// Enumeration Convert_ParameterisationType, values as OpenCascade's Convert_ParameterisationType.hxx gives them.
namespace OCC.Convert {

public enum Convert_ParameterisationType {
  Convert_TgtThetaOver2 = 0,
  Convert_TgtThetaOver2_1 = 1,
  Convert_TgtThetaOver2_2 = 2,
  Convert_TgtThetaOver2_3 = 3,
  Convert_TgtThetaOver2_4 = 4,
  Convert_QuasiAngular = 5,
  Convert_RationalC1 = 6,
  Convert_Polynomial = 7
}

}
