// Enumeration Select3D_TypeOfSensitivity, values as OpenCascade's Select3D_TypeOfSensitivity.hxx gives them.
namespace OCC.Select3D {

public enum Select3D_TypeOfSensitivity {
  Select3D_TOS_INTERIOR = 0,
  Select3D_TOS_BOUNDARY = 1
}

}
