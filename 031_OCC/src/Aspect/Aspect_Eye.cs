namespace OCC.Aspect {
  //! Identifies a 3D vision system configuration.
  public enum Aspect_Eye {
    /// <summary>
    /// Left is zero and right is one, matching the projection plane order.
    /// </summary>
    Aspect_Eye_Left,     //!< Left eye - first projection plane
    Aspect_Eye_Right     //!< Right eye - second projection plane
  }
}
