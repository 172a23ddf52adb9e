// Enumeration OSD_SignalMode, values as OpenCascade's OSD_SignalMode.hxx gives them.
namespace OCC.OSD {

public enum OSD_SignalMode {
  OSD_SignalMode_AsIs = 0,
  OSD_SignalMode_Set = 1,
  OSD_SignalMode_SetUnhandled = 2,
  OSD_SignalMode_Unset = 3
}

}
