namespace OCC.AIS {
  //! Defines concurrency of local and global selection modes.
  public enum AIS_SelectionModesConcurrency {
    /// <summary>
    /// Member order fixes the values 0, 1 and 2 passed to the native side.
    /// </summary>
    AIS_SelectionModesConcurrency_Single,       //!< single selection mode per object or global;
    //!< an interactive object holds a single Standard_Integer selection mode,
    //!< AIS_InteractiveContext holds another single selection mode.
    AIS_SelectionModesConcurrency_GlobalOrLocal,//!< any selection mode is either global or local;
    //!< an interactive object holds a single Standard_Integer selection mode,
    //!< AIS_InteractiveContext holds another single selection mode,
    //!< only one of them might be non-(-1) at the same time.
    AIS_SelectionModesConcurrency_Multiple      //!< multiple selection modes per object and for global context;
    //!< an interactive object holds TColStd_PackedMapOfInteger of selection modes,
    //!< AIS_InteractiveContext holds another TColStd_PackedMapOfInteger.
  }
}
