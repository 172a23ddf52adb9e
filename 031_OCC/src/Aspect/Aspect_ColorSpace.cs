namespace OCC.Aspect {
  //! Color space.
  public enum Aspect_ColorSpace {
    /// <summary>
    /// sRGB is zero and therefore the default value.
    /// </summary>
    Aspect_ColorSpace_sRGB,  //!< non-linear sRGB space,  ~OpenGL 1.0/2.0 implementation (without sRGB extension)
    Aspect_ColorSpace_Linear //!< linear RGB space,       ~OpenGL 3.0+ implementation
  }
}
