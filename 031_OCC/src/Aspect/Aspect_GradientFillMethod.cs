namespace OCC.Aspect {
  //! Defines how the space defined by a color range is filled
  //! Filling can be no filling, left-right filling, bottom-top filling,
  //! diagonal filling or corner-to-corner filling.
  //! Diagonal filling (resp. corner-to-corner filling) uses the diagonal from the
  //! top-left corner to the bottom-right corner (resp. from the top-right corner
  //! to the bottom-left corner) of the rectangle defining the space to be filled.
  //! Corner-to-corner filling applies the whole range between each corner and the center.
  public enum Aspect_GradientFillMethod {
    /// <summary>
    /// The alias block below reuses these values, so the long names must keep their order.
    /// </summary>
    Aspect_GradientFillMethod_None,       //!< No filling. This is the defaultasssigned value
    Aspect_GradientFillMethod_Horizontal, //!< Left to right
    Aspect_GradientFillMethod_Vertical,   //!< Bottom to top
    Aspect_GradientFillMethod_Diagonal1,  //!< Diagonal from the upper left corner to the bottom right corner
    Aspect_GradientFillMethod_Diagonal2,  //!< Diagonal from the upper right corner to the bottom left corner
    Aspect_GradientFillMethod_Corner1,    //!< Corner to corner from the upper left corner to the bottom right corner
    Aspect_GradientFillMethod_Corner2,    //!< Corner to corner from the upper right corner to the bottom left corner
    Aspect_GradientFillMethod_Corner3,    //!< Corner to corner from the bottom left corner to the upper right corner
    Aspect_GradientFillMethod_Corner4,    //!< Corner to corner from the bottom right corner to the upper left corner
    Aspect_GradientFillMethod_Elliptical, //!< Elliptical scale from the center

    /// <summary>
    /// The short GFM names are aliases; Elliptical has no alias.
    /// </summary>
    Aspect_GFM_NONE = Aspect_GradientFillMethod_None,
    Aspect_GFM_HOR = Aspect_GradientFillMethod_Horizontal,
    Aspect_GFM_VER = Aspect_GradientFillMethod_Vertical,
    Aspect_GFM_DIAG1 = Aspect_GradientFillMethod_Diagonal1,
    Aspect_GFM_DIAG2 = Aspect_GradientFillMethod_Diagonal2,
    Aspect_GFM_CORNER1 = Aspect_GradientFillMethod_Corner1,
    Aspect_GFM_CORNER2 = Aspect_GradientFillMethod_Corner2,
    Aspect_GFM_CORNER3 = Aspect_GradientFillMethod_Corner3,
    Aspect_GFM_CORNER4 = Aspect_GradientFillMethod_Corner4
  }
}
