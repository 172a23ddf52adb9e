// Enumeration Prs3d_VertexDrawMode, values as OpenCascade's Prs3d_VertexDrawMode.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_VertexDrawMode {
  Prs3d_VDM_Isolated = 0,
  Prs3d_VDM_All = 1,
  Prs3d_VDM_Inherited = 2
}

}
