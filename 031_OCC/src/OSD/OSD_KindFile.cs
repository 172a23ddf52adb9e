// Enumeration OSD_KindFile, values as OpenCascade's OSD_KindFile.hxx gives them.
namespace OCC.OSD {

public enum OSD_KindFile {
  OSD_FILE = 0,
  OSD_DIRECTORY = 1,
  OSD_LINK = 2,
  OSD_SOCKET = 3,
  OSD_UNKNOWN = 4
}

}
