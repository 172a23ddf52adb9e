namespace OCC.AIS {
  /// <summary>
  /// Orbit is zero and therefore the default value.
  /// </summary>
  public enum AIS_NavigationMode {
    AIS_NavigationMode_Orbit,              //!< Orbit navigation mechanism
    AIS_NavigationMode_FirstPersonFlight,  //!< Flight navigation mechanism
    AIS_NavigationMode_FirstPersonWalk     //!< Walk navigation mechanism
  }
}
