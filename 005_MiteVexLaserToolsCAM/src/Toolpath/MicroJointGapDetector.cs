/*
 * Holds data for building micro-joints: one type bundles micro-joint, lead, approach/retract and
 * connection settings with a minimum compensation distance and collider meshes, and the other
 * records a single joint's location, width, cut mode, traversal flag, residual power and source.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.MicroJoints;
using MiteVex.LaserTools.CAM.Settings;
using System.Collections.Generic;
using Serilog;

namespace MiteVex.LaserTools.CAM.Toolpath
{
	public class MicroJointBuildContext
	{
		public MicroJointSettings Defaults { get; set; }
		public LeadInOutSettings Leads { get; set; }
		public ApproachRetractSettings ApproachRetract { get; set; }
		public double MinCompensationDistance { get; set; }
		public ConnectionSettings Connection { get; set; }
		public List<Mesh> ColliderMeshes { get; set; }
	}

	public class MicroJointHit
	{
		public Point3D Location { get; set; }
		public double Width { get; set; }
		public MicroJointCutMode CutMode { get; set; }
		public bool DirectTraversal { get; set; }
		public double ResidualPower { get; set; }
		public MicroJointSource Source { get; set; }
		/// <summary>
		/// Build context this hit refers to; being a reference, several hits can point to one
		/// context instance.
		/// </summary>
		public MicroJointBuildContext Context { get; set; }
	}
}
