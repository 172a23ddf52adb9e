/*
 * Event data carrying the feature whose status or progress changed.
 */
using System;

namespace MiteVex.LaserTools.Core.Features
{
  public class StatusEventArgs : EventArgs
  {
    // 
    // CTOR
    // 
    public StatusEventArgs( AFeature feature )
    {
      Feature = feature;
    }

    public AFeature Feature { get; }
  }
}
