namespace OCC.Aspect {
  //! Graphic library types.
  public enum Aspect_GraphicsLibrary {
    /// <summary>
    /// OpenGL is zero and therefore the default.
    /// </summary>
    Aspect_GraphicsLibrary_OpenGL,    //!< OpenGL library (default)
    Aspect_GraphicsLibrary_OpenGLES   //!< OpenGL ES library
  }
}
