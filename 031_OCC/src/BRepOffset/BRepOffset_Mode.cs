// Enumeration BRepOffset_Mode, values as OpenCascade's BRepOffset_Mode.hxx gives them.
namespace OCC.BRepOffset {

public enum BRepOffset_Mode {
  BRepOffset_Skin = 0,
  BRepOffset_Pipe = 1,
  BRepOffset_RectoVerso = 2
}

}
