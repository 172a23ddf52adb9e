/*
 * Defines a direction as the vector from a start point component to an end point component. Both
 * points are resolved against the same model state each time the direction is requested.
 */
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Components
{
    public class DirectionByTwoPointsComponent : ADirectionComponent
	{
		#region Properties

		private APointComponent m_PointA;
		/// <summary>
		/// Direction start point
		/// </summary>
		public APointComponent PointA
		{
			get { return m_PointA; }
			set
			{
				// Assigning the same instance again returns early, so listeners are notified only
				// on a real change.
				if (m_PointA == value) return;
				m_PointA = value;
				NotifyPropertyChanged(nameof(PointA));
			}
		}

		private APointComponent m_PointB;
		/// <summary>
		/// Direction end point.
		/// </summary>
		public APointComponent PointB
		{
			get { return m_PointB; }
			set
			{
				if (m_PointB == value) return;
				m_PointB = value;
				NotifyPropertyChanged(nameof(PointB));
			}
		}

		#endregion

		#region ADirectionComponent implementation

		/// <inheritdoc/>
		public override Vector3D GetDirection(ModelState state)
		{
			// Resolves both points in the given state. The result runs from PointA to PointB, and
			// both points must be set.
			return new Vector3D(PointA.GetPosition(state), PointB.GetPosition(state));
		}

		public override ADirectionComponent Copy()
		{
			// Copies each point through its own Copy, so the new instance holds its own point
			// components.
			var other = new DirectionByTwoPointsComponent()
			{
				PointA = m_PointA.Copy(),
				PointB = m_PointB.Copy()
			};

			return other;
		}

		#endregion
	}
}
