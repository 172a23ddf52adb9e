namespace OCC.Aspect {
  //! OpenGL polygon offset mode combinations (here are presented only mostly useful combinations).
  public enum Aspect_PolygonOffsetMode {
    /// <summary>
    /// The low three bits are combinable flags; None is a separate bit, and Mask covers all four.
    /// </summary>
    Aspect_POM_Off = 0x00, //!< Off
    Aspect_POM_Fill = 0x01, //!< Fill - Enable
    Aspect_POM_Line = 0x02, //!< Line - Enable
    Aspect_POM_Point = 0x04, //!< Poin - Enable
    Aspect_POM_All = 0x07, //!< Fill + Line + Point
    Aspect_POM_None = 0x08, //!< Do NOT change Polygon mode.
    Aspect_POM_Mask = 0x0F  //!< Mask
  }
}
