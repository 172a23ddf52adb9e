// Enumeration OSD_OpenMode, values as OpenCascade's OSD_OpenMode.hxx gives them.
namespace OCC.OSD {

public enum OSD_OpenMode {
  OSD_ReadOnly = 0,
  OSD_WriteOnly = 1,
  OSD_ReadWrite = 2
}

}
