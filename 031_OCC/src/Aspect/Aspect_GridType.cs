namespace OCC.Aspect {
  //! Grid type.
  public enum Aspect_GridType {
    /// <summary>
    /// Rectangular is zero and therefore the default.
    /// </summary>
    Aspect_GT_Rectangular,  //!< rectangular grid
    Aspect_GT_Circular      //!< circular grid
  }
}
