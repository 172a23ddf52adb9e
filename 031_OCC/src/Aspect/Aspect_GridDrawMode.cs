namespace OCC.Aspect {
  //! Grid type specifying how the grid is displayed.
  public enum Aspect_GridDrawMode {
    /// <summary>
    /// Lines is zero; None is last, not zero.
    /// </summary>
    Aspect_GDM_Lines,     //!< Display the grid as lines.
    Aspect_GDM_Points,    //!< Display the grid with points.
    Aspect_GDM_None       //!< Do not display the grid.
  }
}
