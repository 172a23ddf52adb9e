// Enumeration Draft_ErrorStatus, values as OpenCascade's Draft_ErrorStatus.hxx gives them.
namespace OCC.Draft {

public enum Draft_ErrorStatus {
  Draft_NoError = 0,
  Draft_FaceRecomputation = 1,
  Draft_EdgeRecomputation = 2,
  Draft_VertexRecomputation = 3
}

}
