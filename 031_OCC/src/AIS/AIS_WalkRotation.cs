namespace OCC.AIS {
  // rotation axes and destination for rotations
  public enum AIS_WalkRotation {
    /// <summary>
    /// The values double as indexes into the rotation parts; keep this order.
    /// </summary>
    AIS_WalkRotation_Yaw,   //!< rotation around Z up axis
    AIS_WalkRotation_Pitch, //!< rotation around camera's X axis
    AIS_WalkRotation_Roll   //!< rotation around camera's Y axis (requires camera is not WorldUp anymore)
  }
}
