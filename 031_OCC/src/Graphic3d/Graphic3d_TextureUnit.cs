// Enumeration Graphic3d_TextureUnit, values as OpenCascade's Graphic3d_TextureUnit.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TextureUnit {
  Graphic3d_TextureUnit_0 = 0,
  Graphic3d_TextureUnit_1 = 1,
  Graphic3d_TextureUnit_2 = 2,
  Graphic3d_TextureUnit_3 = 3,
  Graphic3d_TextureUnit_4 = 4,
  Graphic3d_TextureUnit_5 = 5,
  Graphic3d_TextureUnit_6 = 6,
  Graphic3d_TextureUnit_7 = 7,
  Graphic3d_TextureUnit_8 = 8,
  Graphic3d_TextureUnit_9 = 9,
  Graphic3d_TextureUnit_10 = 10,
  Graphic3d_TextureUnit_11 = 11,
  Graphic3d_TextureUnit_12 = 12,
  Graphic3d_TextureUnit_13 = 13,
  Graphic3d_TextureUnit_14 = 14,
  Graphic3d_TextureUnit_15 = 15,
  /// <summary>
  /// BaseColor through MetallicRoughness reuse units 0 to 4, so each one equals a numbered unit,
  /// for example Normal == Graphic3d_TextureUnit_3. Enum.ToString of such a value may return either
  /// name.
  /// </summary>
  Graphic3d_TextureUnit_BaseColor = 0,
  Graphic3d_TextureUnit_Emissive = 1,
  Graphic3d_TextureUnit_Occlusion = 2,
  Graphic3d_TextureUnit_Normal = 3,
  Graphic3d_TextureUnit_MetallicRoughness = 4,
  /// <summary>
  /// EnvMap and PointSprite reuse 0 and 1, the same values as BaseColor and Emissive and as units 0
  /// and 1.
  /// </summary>
  Graphic3d_TextureUnit_EnvMap = 0,
  Graphic3d_TextureUnit_PointSprite = 1,
  /// <summary>
  /// The negative members count down from -1 to -6 and lie outside 0 to 15, so the check value
  /// &gt;= 0 separates them from the numbered units.
  /// </summary>
  Graphic3d_TextureUnit_DepthPeelingDepth = -6,
  Graphic3d_TextureUnit_DepthPeelingFrontColor = -5,
  Graphic3d_TextureUnit_ShadowMap = -4,
  Graphic3d_TextureUnit_PbrEnvironmentLUT = -3,
  Graphic3d_TextureUnit_PbrIblDiffuseSH = -2,
  Graphic3d_TextureUnit_PbrIblSpecular = -1
}

}
