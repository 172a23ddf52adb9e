// Enumeration ChFiDS_ErrorStatus, values as OpenCascade's ChFiDS_ErrorStatus.hxx gives them.
namespace OCC.ChFiDS {

public enum ChFiDS_ErrorStatus {
  ChFiDS_Ok = 0,
  ChFiDS_Error = 1,
  ChFiDS_WalkingFailure = 2,
  ChFiDS_StartsolFailure = 3,
  ChFiDS_TwistedSurface = 4
}

}
