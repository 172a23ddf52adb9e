// Enumeration OSD_FromWhere, values as OpenCascade's OSD_FromWhere.hxx gives them.
namespace OCC.OSD {

public enum OSD_FromWhere {
  OSD_FromBeginning = 0,
  OSD_FromHere = 1,
  OSD_FromEnd = 2
}

}
