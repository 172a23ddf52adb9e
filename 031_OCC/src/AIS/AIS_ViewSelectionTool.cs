namespace OCC.AIS {
  //! Defines tool for selection within view.
  public enum AIS_ViewSelectionTool {
    /// <summary>
    /// Picking is zero; the values must stay in native order.
    /// </summary>
    AIS_ViewSelectionTool_Picking,    //!< point picking
    AIS_ViewSelectionTool_RubberBand, //!< rectangle rubber-band selection
    AIS_ViewSelectionTool_Polygon,    //!< polygon selection
    AIS_ViewSelectionTool_ZoomWindow  //!< zoom-window rectangle selection
  }
}
