// Enumeration OSD_LockType, values as OpenCascade's OSD_LockType.hxx gives them.
namespace OCC.OSD {

public enum OSD_LockType {
  OSD_NoLock = 0,
  OSD_ReadLock = 1,
  OSD_WriteLock = 2,
  OSD_ExclusiveLock = 3
}

}
