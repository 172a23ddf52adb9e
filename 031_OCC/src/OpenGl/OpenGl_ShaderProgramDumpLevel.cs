// Enumeration OpenGl_ShaderProgramDumpLevel, values as OpenCascade's OpenGl_ShaderProgramDumpLevel.hxx gives them.
namespace OCC.OpenGl {

public enum OpenGl_ShaderProgramDumpLevel {
  OpenGl_ShaderProgramDumpLevel_Off = 0,
  OpenGl_ShaderProgramDumpLevel_Short = 1,
  OpenGl_ShaderProgramDumpLevel_Full = 2
}

}
