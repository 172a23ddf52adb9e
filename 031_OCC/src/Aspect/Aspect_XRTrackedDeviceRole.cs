// Enumeration Aspect_XRTrackedDeviceRole, values as OpenCascade's Aspect_XRTrackedDeviceRole.hxx gives them.
namespace OCC.Aspect {

public enum Aspect_XRTrackedDeviceRole {
  Aspect_XRTrackedDeviceRole_Head = 0,
  Aspect_XRTrackedDeviceRole_LeftHand = 1,
  Aspect_XRTrackedDeviceRole_RightHand = 2,
  Aspect_XRTrackedDeviceRole_Other = 3
}

}
