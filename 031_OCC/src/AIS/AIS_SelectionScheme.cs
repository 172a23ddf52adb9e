namespace OCC.AIS {
  //! This enumeration defines how to update selection by picking or rectangle
  //! It is used for higher level implementation of selection differences
  //! having behavior of various CAD browsers.
  //! Each scheme defines how to:
  //! - detect candidate objects (normal point picking or rectangle selection)
  //! - process already selected objects and newly detected objects.
  public enum AIS_SelectionScheme {
    /// <summary>
    /// UNKNOWN is the only negative value; Replace is pinned to zero so the remaining members count
    /// up from it.
    /// </summary>
    AIS_SelectionScheme_UNKNOWN = -1, //!< undefined (unknown) selection scheme; used for input parameters only, NEVER actually use
    AIS_SelectionScheme_Replace = 0, //!< replace current selection with detected objects
    AIS_SelectionScheme_Add,         //!< add detected objects to current selection
    AIS_SelectionScheme_Remove,      //!< remove detected objects from current selection
    AIS_SelectionScheme_XOR,         //!< toggle detected objects within current selection
    /// <summary>
    /// Clear resolves to Replace on an object hit and to Remove on empty space, so it never clears
    /// by itself.
    /// </summary>
    AIS_SelectionScheme_Clear,       //!< clear current selection by clicking on empty space (clicking on object applies AIS_SelectionScheme_Replace)
                                     //!<   NOTICE: clicking on empty space applies AIS_SelectionScheme_Remove!
    AIS_SelectionScheme_ReplaceExtra //!< replace selection with found extra
  }
}
