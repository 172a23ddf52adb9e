namespace OCC.AIS {
  // three translation axes and destination for translations
  public enum AIS_WalkTranslation {
    /// <summary>
    /// The values double as indexes into the translation parts; keep this order.
    /// </summary>
    AIS_WalkTranslation_Forward, //!< translate by camera's Z axis from eyes toward to the view direction
    AIS_WalkTranslation_Side,    //!< translate by camera's X axis (side aside from view direction)
    AIS_WalkTranslation_Up       //!< translate by camera's Y axis
  }
}
