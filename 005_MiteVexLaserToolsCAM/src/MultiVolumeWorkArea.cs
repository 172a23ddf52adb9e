/*
 * Models a work area as a union of axis-aligned boxes. The inherited Min/Max are kept as the
 * bounding box of all volumes, and a point counts as inside if any volume contains it; with no
 * volumes, the base bounds are tested instead. Adding a volume recalculates the bounds and enables
 * the area. Clearing resets the bounds to new points without touching Enabled. The copy
 * constructor deep-copies every volume.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM
{
	/// <summary>
	/// An axis-aligned box whose bounds are inclusive; Contains expects Min &lt;= Max on each axis
	/// and otherwise matches no point.
	/// </summary>
	public class WorkVolume
	{
		public WorkVolume()
		{
			Min = new Point3D();
			Max = new Point3D();
		}

		public WorkVolume(Point3D min, Point3D max)
		{
			Min = min;
			Max = max;
		}

		/// <summary>
		/// New Point3D instances are created, so moving a corner of the copy does not move the
		/// original's corner.
		/// </summary>
		public WorkVolume(WorkVolume other)
		{
			Name = other.Name;
			Min = new Point3D(other.Min.X, other.Min.Y, other.Min.Z);
			Max = new Point3D(other.Max.X, other.Max.Y, other.Max.Z);
		}

		public string Name { get; set; }

		public Point3D Min { get; set; }

		public Point3D Max { get; set; }

		public bool Contains(Point3D point)
		{
			return point.X >= Min.X && point.X <= Max.X &&
				   point.Y >= Min.Y && point.Y <= Max.Y &&
				   point.Z >= Min.Z && point.Z <= Max.Z;
		}
	}
	public class MultiVolumeWorkArea : WorkArea
	{
		private readonly List<WorkVolume> m_Volumes;

		public MultiVolumeWorkArea()
		{
			m_Volumes = new List<WorkVolume>();
		}

		public MultiVolumeWorkArea(MultiVolumeWorkArea other) : base(other)
		{
			m_Volumes = new List<WorkVolume>();
			foreach ( var wv in other.m_Volumes)
            {
				m_Volumes.Add(new WorkVolume(wv));
            }
		}

		/// <summary>
		/// A read-only view of the live list. A volume's Min/Max edited after it was added is not
		/// folded into the area bounds until the next AddVolume.
		/// </summary>
		public IReadOnlyList<WorkVolume> Volumes
		{
			get { return m_Volumes; }
		}

		public int VolumeCount
		{
			get { return m_Volumes.Count; }
		}

		public void AddVolume(WorkVolume volume)
		{
			if (volume == null)
				throw new ArgumentNullException("volume");
			
			m_Volumes.Add(volume);
			RecalculateBounds();
		}

		/// <summary>
		/// Unlike the other overload, this one has no null check to make and returns the created
		/// volume to the caller.
		/// </summary>
		public WorkVolume AddVolume(string name, Point3D min, Point3D max)
		{
			WorkVolume volume = new WorkVolume(min, max)
			{
				Name = name,
			};

			m_Volumes.Add(volume);
			RecalculateBounds();
			return volume;
		}

		public void ClearVolumes()
		{
			m_Volumes.Clear();
			Min = new Point3D();
			Max = new Point3D();
		}

		public bool ContainsPoint(Point3D point)
		{
			// With no volumes, the check falls back to the inherited Min/Max, which ClearVolumes
			// resets to new Point3D instances.
			if ( m_Volumes.Count == 0)
            {
				return point.X >= Min.X && point.X <= Max.X &&
				   point.Y >= Min.Y && point.Y <= Max.Y &&
				   point.Z >= Min.Z && point.Z <= Max.Z;
			}

			for (int i = 0; i < m_Volumes.Count; i++)
			{
				if (m_Volumes[i].Contains(point))
					return true;
			}
			return false;
		}

		private void RecalculateBounds()
		{
			if (m_Volumes.Count == 0)
			{
				Min = new Point3D();
				Max = new Point3D();
				return;
			}

			// Starts from the extremes so the first volume replaces them. For example,
			// (0,0,0)-(1,1,1) and (2,-1,0)-(3,1,4) give Min (0,-1,0) and Max (3,1,4).
			double minX = double.MaxValue;
			double minY = double.MaxValue;
			double minZ = double.MaxValue;

			double maxX = double.MinValue;
			double maxY = double.MinValue;
			double maxZ = double.MinValue;

			for (int i = 0; i < m_Volumes.Count; i++)
			{
				WorkVolume wv = m_Volumes[i];

				if (wv.Min.X < minX) 
					minX = wv.Min.X;
				
				if (wv.Min.Y < minY) 
					minY = wv.Min.Y;
				
				if (wv.Min.Z < minZ) 
					minZ = wv.Min.Z;
				
				if (wv.Max.X > maxX) 
					maxX = wv.Max.X;
				
				if (wv.Max.Y > maxY) 
					maxY = wv.Max.Y;
				
				if (wv.Max.Z > maxZ) 
					maxZ = wv.Max.Z;
			}

			Min = new Point3D(minX, minY, minZ);
			Max = new Point3D(maxX, maxY, maxZ);
			// Adding any volume enables the area; ClearVolumes does not disable it again.
			Enabled = true;
		}

	}
}
