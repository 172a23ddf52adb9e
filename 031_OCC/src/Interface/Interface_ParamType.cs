// Enumeration Interface_ParamType, values as OpenCascade's Interface_ParamType.hxx gives them.
namespace OCC.Interface {

public enum Interface_ParamType {
  /// <summary>
  /// Misc is 0, so a default-initialised parameter type reads as Misc; the other ten kinds follow
  /// without gaps up to Binary at 10.
  /// </summary>
  Interface_ParamMisc = 0,
  Interface_ParamInteger = 1,
  Interface_ParamReal = 2,
  Interface_ParamIdent = 3,
  Interface_ParamVoid = 4,
  Interface_ParamText = 5,
  Interface_ParamEnum = 6,
  Interface_ParamLogical = 7,
  Interface_ParamSub = 8,
  Interface_ParamHexa = 9,
  Interface_ParamBinary = 10
}

}
