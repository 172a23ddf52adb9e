// Enumeration Aspect_XRActionType, values as OpenCascade's Aspect_XRActionType.hxx gives them.
namespace OCC.Aspect {

public enum Aspect_XRActionType {
  Aspect_XRActionType_InputDigital = 0,
  Aspect_XRActionType_InputAnalog = 1,
  Aspect_XRActionType_InputPose = 2,
  Aspect_XRActionType_InputSkeletal = 3,
  Aspect_XRActionType_OutputHaptic = 4
}

}
