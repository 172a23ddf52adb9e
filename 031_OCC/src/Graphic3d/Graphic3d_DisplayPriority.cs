// Enumeration Graphic3d_DisplayPriority: OpenCascade 7.6 has no such header (structures there take a
// plain integer priority from 0 to 10); the members and order are those of the later header.
namespace OCC.Graphic3d {

public enum Graphic3d_DisplayPriority {
  Graphic3d_DisplayPriority_INVALID = -1,
  Graphic3d_DisplayPriority_Bottom = 0,
  Graphic3d_DisplayPriority_AlmostBottom = 1,
  Graphic3d_DisplayPriority_Below2 = 2,
  Graphic3d_DisplayPriority_Below1 = 3,
  Graphic3d_DisplayPriority_Below = 4,
  Graphic3d_DisplayPriority_Normal = 5,
  Graphic3d_DisplayPriority_Above = 6,
  Graphic3d_DisplayPriority_Above1 = 7,
  Graphic3d_DisplayPriority_Above2 = 8,
  Graphic3d_DisplayPriority_Highlight = 9,
  Graphic3d_DisplayPriority_AlmostTopmost = 10,
  Graphic3d_DisplayPriority_Topmost = 11
}

}
