namespace OCC.AIS {
  //! Input buffer types.
  public enum AIS_ViewInputBufferType {

    /// <summary>
    /// UI is zero and therefore the default buffer.
    /// </summary>
    AIS_ViewInputBufferType_UI, //!< user input method
    AIS_ViewInputBufferType_GL  //!< graphic library input method (e.g. OpenGL)
  }
}
