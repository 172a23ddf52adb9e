/*
 * Holds three point components, A, B and C, for a circle sketched on a body. Each is optional and
 * reports its own change by property name.
 */
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class Sketch3DCircleOnBodyDefinition : AModelFeatureDefinition
  {
    /// <summary>
    /// Backing fields: assign through the properties so that listeners are notified.
    /// </summary>
    APointComponent m_PointA;
    APointComponent m_PointB;
    APointComponent m_PointC;

    public Sketch3DCircleOnBodyDefinition() { }

    public Sketch3DCircleOnBodyDefinition(Sketch3DCircleOnBodyDefinition other)
      : base(other)
    {
      // Each point is copied through Copy rather than shared by reference; a null point stays
      // null.
      PointA = other.PointA?.Copy();
      PointB = other.PointB?.Copy();
      PointC = other.PointC?.Copy();
    }

    public APointComponent PointA
    {
      get { return m_PointA; }
      set
      {
        // Assigning the same reference raises nothing. A different value, including null, calls
        // NotifyPropertyChanged with "PointA".
        if (m_PointA == value)
          return;

        m_PointA = value;
        NotifyPropertyChanged(nameof(PointA));
      }
    }

    public APointComponent PointB
    {
      get { return m_PointB; }
      set
      {
        // Same rule as PointA: an unchanged reference raises nothing, and any other value notifies
        // with "PointB".
        if (m_PointB == value)
          return;

        m_PointB = value;
        NotifyPropertyChanged(nameof(PointB));
      }
    }


    public APointComponent PointC
    {
      get { return m_PointC; }
      set
      {
        // Same rule as PointA: an unchanged reference raises nothing, and any other value notifies
        // with "PointC".
        if (m_PointC == value)
          return;

        m_PointC = value;
        NotifyPropertyChanged(nameof(PointC));
      }
    }

    /// <summary>
    /// The base class reads PointA, PointB and PointC, as it reads every component.
    /// </summary>
    public Sketch3DCircleOnBodyDefinition(XElement elmt, FeatureSerializationContext ctx)
      : base(elmt, ctx)
    {
    }    
  }
}
