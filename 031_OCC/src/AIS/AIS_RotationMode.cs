namespace OCC.AIS {
  //! Global rotation modes in V3d_View.
  public enum AIS_RotationMode {

    /// <summary>
    /// Ordinals follow the native order; BndBoxActive is the default zero value.
    /// </summary>
    AIS_RotationMode_BndBoxActive,
    AIS_RotationMode_PickLast,
    AIS_RotationMode_PickCenter,
    AIS_RotationMode_CameraAt,
    AIS_RotationMode_BndBoxScene
  }
}
