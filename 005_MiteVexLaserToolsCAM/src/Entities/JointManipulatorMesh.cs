/*
 * Builds the Eyeshot mesh entities that represent a kinematic joint in the viewport. The base
 * class copies a supplied mesh and colors it from the absolute components of the joint's
 * definition-frame Z axis. Its static BuildGeometry helper picks the shape by joint type: two
 * small cones around a cube for a hinge, an arrow for a prismatic joint, and a sphere otherwise.
 * The two subclasses pass BuildGeometry's result to the base constructor. The hinge subclass also
 * creates a torus and a hidden thin disc as extra indicator meshes.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Entities
{
	public class JointManipulatorMesh : Mesh
	{
		public JointManipulatorMesh(Joint j, Mesh mesh) : base(mesh, false)
		{
			HingeJoint = j;
			EdgeStyle = edgeStyleType.None;
			ColorMethod = colorMethodType.byEntity;
			// Each channel is the absolute axis component scaled by 255, so an axis of (0, 0, 1)
			// gives (0, 0, 255) and an axis of (0.6, 0, 0.8) gives (153, 0, 204).
			ManipulatorColor = Color.FromArgb(
				(int)(System.Math.Abs(j.DefinitionFrame.Z.X) * 255),
				(int)(System.Math.Abs(j.DefinitionFrame.Z.Y) * 255),
				(int)(System.Math.Abs(j.DefinitionFrame.Z.Z) * 255));

			HighlightColor = Color.Orange;
			Color = Color.FromArgb(
				(int)(System.Math.Abs(j.DefinitionFrame.Z.X) * 255),
				(int)(System.Math.Abs(j.DefinitionFrame.Z.Y) * 255),
				(int)(System.Math.Abs(j.DefinitionFrame.Z.Z) * 255));
		}

		/// <summary>
		/// A Mesh showing the plane that the JointManipulator can rotate around
		/// </summary>
		public Mesh PlaneIndicator { get; set; }

		/// <summary>
		/// A torus indicating the direction of the JointManipulator
		/// </summary>
		public Mesh DirectionIndicator { get; set; }

		/// <summary>
		/// The color to show when the manipulator is highlighted
		/// </summary>
		public Color HighlightColor { get; set; }

		/// <summary>
		/// The joint to control
		/// </summary>
		public Joint HingeJoint { get; }

		public Color ManipulatorColor { get; set; }

		/// <summary>
		/// Gets / Sets the size of the JointManipulator mesh
		/// </summary>
		public double Size { get; set; }

		/// <summary>
		/// Chooses the shape from j.Type alone. The hinge branch uses only radius, the prismatic
		/// branch only arrowLength and arrowDiameter, and any other type gets a fixed sphere of
		/// radius 5.
		/// </summary>
		protected static Mesh BuildGeometry(Joint j, double openingAngle = 360, double radius = 0.5, double arrowLength = 7.5, double arrowDiameter = 0.4)
		{
			if (j.Type == JointType.Hinge)
			{
				// A cube with side 0.2·radius, spanning 0.9r..1.1r in X and -0.1r..0.1r in Y and
				// Z, so its center sits at (radius, 0, 0). With radius 5 it is a cube of side 1
				// centered at (5, 0, 0).
				var centerSphere = Mesh.CreateBox(radius * 0.2, radius * 0.2, radius * 0.2, natureType.Plain);
				centerSphere.Translate(radius - radius * 0.1, -radius * 0.1, -radius * 0.1);

				var upArrowBase = new Point3D(radius*1, radius * 0.1, 0);
				var downArrowBase = new Point3D(radius, -radius*0.1, 0);

				// Cone tips lie at ±(0.1·radius + sin 18°·radius) in Y, so the two cones point
				// away from the cube in opposite directions. With radius 5 the tips are at y ≈
				// ±2.05 and the bases at ±0.5.
				var upArrowTop = new Point3D(radius,radius*0.1 + System.Math.Sin(Utility.DegToRad(18)) * radius, 0);
				var downArrowTop = new Point3D(radius, -radius*0.1 - System.Math.Sin(Utility.DegToRad(18)) * radius, 0);

				var upArrow = Mesh.CreateCone(radius * 0.1, 0, upArrowBase, upArrowTop, 10, natureType.Plain);
				upArrow.MergeWith(Mesh.CreateCone(radius * 0.1, 0, downArrowBase, downArrowTop, 10, natureType.Plain), true, true);
				upArrow.MergeWith(centerSphere, true, true);

				return upArrow;
			}

			if (j.Type == JointType.Prismatic)
			{
				// An arrow from the origin along +Z, arrowLength long, whose head is 1.2 times the
				// shaft diameter in both size arguments.
				var arrowMesh = Mesh.CreateArrow(
					Point3D.Origin, 
					Vector3D.AxisZ, 
					arrowDiameter, 
					arrowLength, 
					arrowDiameter * 1.2, 
					arrowDiameter * 1.2, 
					10, 
					natureType.Plain, 
					edgeStyleType.None);

				arrowMesh.ColorMethod = colorMethodType.byEntity;
				arrowMesh.Color = Color.Blue;
				return arrowMesh;
			}

			var defaultSphereMesh = Mesh.CreateSphere(5, 10, 10, natureType.Plain);
			defaultSphereMesh.ColorMethod = colorMethodType.byEntity;
			defaultSphereMesh.Color = Color.Blue;
			return defaultSphereMesh;

		}
	}


	public class HingeJointManipulatorMesh : JointManipulatorMesh
	{
		/// <summary>
		/// circleDiameter is passed to BuildGeometry as its radius argument, so the cube and cones
		/// sit circleDiameter units out along X.
		/// </summary>
		public HingeJointManipulatorMesh(Joint j, double circleDiameter = 5, double openingAngle = 360) :
			base(j, BuildGeometry(j, openingAngle, circleDiameter, 0))
		{
			Size = circleDiameter;

			m_OpeningAngle = openingAngle;

			if (j.Type == JointType.Hinge)
			{
				// The torus's main radius equals circleDiameter and its tube radius is 0.2.
				var radius = circleDiameter;
				DirectionIndicator = devDept.Eyeshot.Entities.Mesh.CreateTorus(radius, 0.2, 16, 48);
				DirectionIndicator.ColorMethod = colorMethodType.byEntity;
				DirectionIndicator.Color = Color.DarkGray;
				DirectionIndicator.Regen(0.01);

				var circle = devDept.Eyeshot.Entities.Region.CreateCircle(circleDiameter);
				circle.Regen(0.01);

				PlaneIndicator = circle.ExtrudeAsMesh(0.1, 0.01, natureType.Plain);
				PlaneIndicator.ColorMethod = colorMethodType.byEntity;
				// Alpha 5 makes the disc almost fully transparent, and it starts hidden.
				PlaneIndicator.Color = Color.FromArgb(5, Color.DarkGray);
				PlaneIndicator.Visible = false;
				PlaneIndicator.Regen(0.01);
			}
		}

		protected double m_OpeningAngle = 360;

	}

	public class PrismaticJointManipulatorMesh : JointManipulatorMesh
	{
		/// <summary>
		/// A zero radius is passed because the prismatic branch of BuildGeometry ignores it.
		/// </summary>
		public PrismaticJointManipulatorMesh(Joint j, double arrowLength = 7.5, double arrowDiameter = 0.4) :
			base(j, BuildGeometry(j, 0, 0, arrowLength, arrowDiameter))
		{
			m_ArrowLength = arrowLength;
			m_ArrowDiameter = arrowDiameter;
		}

		protected double m_ArrowLength = 7.5;
		protected double m_ArrowDiameter = 0.4;
	}

}
