/*
 * Constrains the orientation of CAM move frames in one of two ways: it clamps the frame normal's
 * angle about up to two axes of a reference frame, or it solves the machine kinematics and clamps
 * one named joint. The reference frame comes from one of three exclusive sources: a manual frame,
 * a feature's global frame, or a kinematic joint's global frame. Setting one source to a non-null
 * value clears the other two. Angle limits are exposed in degrees, stored in radians, and written
 * and read through the degree properties. The ApplyTo overloads move each move's start and end
 * frames into global space, pass them through Apply, and write the constrained frames back as
 * local root, normal (Z) and tangent (X).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.MachineControl;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// CAM-level normal angle limit. Angles are set in degrees and stored in radians.
    /// </summary>
    public class NormalAngleLimit : ACAMSettings
    {
        /// <summary>
        /// Name of a joint whose value supplies the normal angle reference.
        /// The joint's GlobalFrame is used as the reference frame.
        /// </summary>
        private string m_JointName;
        /// <summary>
        /// Feature whose GlobalFrame serves as the reference. The copy constructor assigns this by
        /// reference, so copies point to the same feature object.
        /// </summary>
        private AFeature m_FrameProvider;
        /// <summary>
        /// Explicit reference frame. The ReferenceFrame getter checks it before the provider and
        /// the joint, and it is null while another source is active.
        /// </summary>
        private Frame m_ManualFrame;
        /// <summary> Angle in radians, internal. </summary>
        private double m_AngleMin1;
        /// <summary>
        /// Limits about Axis1 (Min1/Max1) and Axis2 (Min2/Max2), in radians. On the joint path,
        /// ApplyJointLimit reuses Min1/Max1 as the joint's bounds and ignores Min2/Max2.
        /// </summary>
        private double m_AngleMax1;
        private double m_AngleMin2;
        private double m_AngleMax2;
        /// <summary>
        /// An axis left at Unknown makes ApplyLimit return the vector unchanged, so that axis
        /// imposes no limit.
        /// </summary>
        private Axes m_Axis1;
        private Axes m_Axis2;


        #region Constructors



        public NormalAngleLimit() : base()
        {
            // Going through the setter installs a new manual frame as the reference and marks
            // Dirty, which is why Dirty is cleared at the end of the constructor.
            ReferenceFrame = new Frame();
            m_Axis1 = Axes.Unknown;
            m_Axis2 = Axes.Unknown;
            Dirty.Value = false;
        }

        /// <summary> Copy constructor. </summary>
        public NormalAngleLimit(NormalAngleLimit other) : base(other)
        {
            if (other == null)
                return;
            // The manual frame goes through Copy(), while the provider is assigned by reference
            // and stays shared between the two instances.
            m_ManualFrame = other.m_ManualFrame?.Copy();
            m_FrameProvider = other.m_FrameProvider;
            Axis1 = other.Axis1;
            m_AngleMin1 = other.m_AngleMin1;
            m_AngleMax1 = other.m_AngleMax1;
            Axis2 = other.Axis2;
            m_AngleMin2 = other.m_AngleMin2;
            m_AngleMax2 = other.m_AngleMax2;
            // The Axis setters above may have set Dirty, so the source's flag is restored here.
            // The joint name is assigned straight to the field and does not touch the flag.
            Dirty.Value = other.Dirty.Value;
            m_JointName = other.m_JointName;
        }

        /// <summary> Deserialization constructor. </summary>
        public NormalAngleLimit(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        {
        }

        #endregion

        #region Serialization

        /// <inheritdoc />
        public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt == null)
                return;
            // A missing attribute defaults to 0, and the integer is cast to Axes, matching the
            // integer written by ToXElement.
            m_Axis1 = (Axes)elmt.IntAttribute("Axis1", 0);
            m_Axis2 = (Axes)elmt.IntAttribute("Axis2", 0);
            // The angles go through the degree setters, so the XML holds degrees and they are
            // converted to radians here. A difference smaller than 1e-5 rad from the current value
            // is not stored.
            AngleMin1 = elmt.DoubleAttribute("Axis1Min", 0);
            AngleMin2 = elmt.DoubleAttribute("Axis2Min", 0);
            AngleMax1 = elmt.DoubleAttribute("Axis1Max", 0);
            AngleMax2 = elmt.DoubleAttribute("Axis2Max", 0);
            // The provider is resolved from the ID that ToXElement wrote for it.
            m_FrameProvider = ctx.Features[elmt.Attribute("RefFrameProviderID")];
            m_JointName = elmt.Attribute("RefFrameJoint")?.Value;

            // Re-establishes a single source. A saved manual frame wins. With neither a provider
            // nor a joint name, an identity frame is created so ReferenceFrame has something to
            // return. Otherwise the manual frame is cleared and the provider or joint decides.
            if (elmt.Element("ManualFrame") != null)
                m_ManualFrame = Frame.FromXElement(elmt.Element("ManualFrame"));
            else if (m_FrameProvider == null && string.IsNullOrEmpty(m_JointName))
                m_ManualFrame = new Frame();
            else
                m_ManualFrame = null;
        }

        /// <inheritdoc />
        public override XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement e = new XElement(name);
            e.SetAttributeValue("Axis1", (int)Axis1);
            e.SetAttributeValue("Axis2", (int)Axis2);
            // The angles are written through the degree getters, so the file stores degrees, e.g.
            // a stored π/2 is written as 90.
            e.SetAttributeValue("Axis1Min", AngleMin1);
            e.SetAttributeValue("Axis2Min", AngleMin2);
            e.SetAttributeValue("Axis1Max", AngleMax1);
            e.SetAttributeValue("Axis2Max", AngleMax2);

            // Only one source is persisted: a manual frame suppresses the provider ID and the
            // joint name. With no context, only the axes and angles are written.
            if (m_ManualFrame != null)
                e.Add(m_ManualFrame.ToXElement("ManualFrame"));
            else if (ctx != null)
            {
                // When there is no provider feature, 0 is written as the ID.
                ulong id = 0;
                if (m_FrameProvider != null)
                    id = ctx.Features[m_FrameProvider];
                e.SetAttributeValue("RefFrameProviderID", id);
                if (!string.IsNullOrEmpty(m_JointName))
                    e.SetAttributeValue("RefFrameJoint", m_JointName);
            }

            return e;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Optional joint name whose GlobalFrame supplies the normal reference.
        /// Set to non-null/non-empty to activate; clear manual frame and feature provider.
        /// </summary>
        public string ReferenceJointName
        {
            get { return m_JointName; }
            set
            {
                // Assigning the current name again returns early and leaves Dirty untouched.
                if (m_JointName == value) return;
                if (string.Compare(m_JointName, value) == 0) return;
                m_JointName = value;
                // Only a non-empty name takes over as the source. Clearing the name leaves the
                // provider and manual frame as they were, so if both were already null,
                // ReferenceFrame then returns null.
                if (!string.IsNullOrEmpty(value))
                {
                    m_FrameProvider = null;
                    m_ManualFrame = null;
                }
                Dirty.Value = true;
            }
        }

        /// <summary>
        /// Resolves the reference in priority order: manual frame, then the provider's GlobalFrame,
        /// then the GlobalFrame of the first kinematic joint whose name matches exactly. It returns
        /// null when none of these resolves or when any step throws.
        /// </summary>
        public Frame ReferenceFrame
        {
            get
            {
                try
                {
                    if (m_ManualFrame != null) return m_ManualFrame;
                    if (ReferenceFrameProvider != null) return ReferenceFrameProvider.GlobalFrame;
                    if (!string.IsNullOrEmpty(ReferenceJointName))
                    {
                        var joint = Project.Machine.KinematicModel.Joints
                            .FirstOrDefault(j => j.Name == ReferenceJointName);
                        if (joint != null)
                            return joint.GlobalFrame;
                        return null;
                    }
                    return null;
                }
                catch { return null; }
            }
            set
            {
                // Assigning a non-null frame makes it the sole source. Assigning null only drops
                // the manual frame and leaves the provider and joint name unchanged.
                if (m_ManualFrame != value)
                {
                    m_ManualFrame = value;
                    if (m_ManualFrame != null) { m_FrameProvider = null; m_JointName = null; }
                    Dirty.Value = true;
                }
            }
        }

        public AFeature ReferenceFrameProvider
        {
            get { return m_FrameProvider; }
            set
            {
                if (m_FrameProvider != value)
                {
                    m_FrameProvider = value;
                    // Clearing the provider falls back to a new identity manual frame if none
                    // exists, so the reference never becomes empty through this setter.
                    if (m_FrameProvider != null) { m_ManualFrame = null; m_JointName = null; }
                    else if (m_ManualFrame == null) m_ManualFrame = new Frame();
                    Dirty.Value = true;
                }
            }
        }

        /// <summary> Primary axis. Unknown = constraint disabled. </summary>
        public Axes Axis1
        {
            get { return m_Axis1; }
            set
            {
                if (m_Axis1 != value)
                {
                    m_Axis1 = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary> Min angle in degrees about Axis1. </summary>
        public double AngleMin1
        {
            // Converts radians to degrees on get and degrees to radians on set; for example,
            // setting 90 stores π/2 ≈ 1.5708. The same pattern holds for all four angle
            // properties, and changes under 1e-5 rad are ignored without setting Dirty.
            get { return m_AngleMin1 / Math.PI * 180.0; }
            set
            {
                double rad = value / 180.0 * Math.PI;
                if (Math.Abs(m_AngleMin1 - rad) > 1e-5)
                {
                    m_AngleMin1 = rad;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary> Max angle in degrees about Axis1. </summary>
        public double AngleMax1
        {
            get { return m_AngleMax1 / Math.PI * 180.0; }
            set
            {
                double rad = value / 180.0 * Math.PI;
                if (Math.Abs(m_AngleMax1 - rad) > 1e-5)
                {
                    m_AngleMax1 = rad;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary> Secondary axis. Unknown = Axis2 constraint disabled. </summary>
        public Axes Axis2
        {
            get { return m_Axis2; }
            set
            {
                if (m_Axis2 != value)
                {
                    m_Axis2 = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary> Min angle in degrees about Axis2. </summary>
        public double AngleMin2
        {
            get { return m_AngleMin2 / Math.PI * 180.0; }
            set
            {
                double rad = value / 180.0 * Math.PI;
                if (Math.Abs(m_AngleMin2 - rad) > 1e-5)
                {
                    m_AngleMin2 = rad;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary> Max angle in degrees about Axis2. </summary>
        public double AngleMax2
        {
            get { return m_AngleMax2 / Math.PI * 180.0; }
            set
            {
                double rad = value / 180.0 * Math.PI;
                if (Math.Abs(m_AngleMax2 - rad) > 1e-5)
                {
                    m_AngleMax2 = rad;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary> True if any constraint is active. </summary>
        public bool Active
        {
            // A joint name alone counts as active even with both axes Unknown, because Apply then
            // takes the joint path. The manual frame and provider do not affect this flag.
            get { return Axis1 != Axes.Unknown || Axis2 != Axes.Unknown || !string.IsNullOrEmpty(ReferenceJointName); }
        }

        #endregion

        #region Methods

        /// <summary> Apply constraint to a single move. </summary>
        public void ApplyTo(CAMElements.ACAMMove move,
                            Project proj,
                            Frame parentFrame = null)
        {
            // With a parent frame, the move's local frames are relative to it. Otherwise the
            // move's own global start and end are used and later converted back through
            // move.GlobalFrame.
            Frame moveStart, moveEnd;
            if (parentFrame != null)
            {
                moveStart = parentFrame.ToGlobalFrame(move.LocalStartFrame);
                moveEnd = parentFrame.ToGlobalFrame(move.LocalEndFrame);
            }
            else
            {
                moveStart = move.GlobalStartFrame;
                moveEnd = move.GlobalEndFrame;
            }

            // This overload does not check Active and constrains start and end independently. The
            // sequence overload can chain them instead.
            moveStart = Apply(moveStart, proj);
            moveEnd = Apply(moveEnd, proj);

            // Convert back to local/global depending on context
            if (parentFrame != null)
            {
                moveStart = parentFrame.ToLocalFrame(moveStart);
                moveEnd = parentFrame.ToLocalFrame(moveEnd);
            }
            else
            {
                moveStart = move.GlobalFrame.ToLocalFrame(moveStart);
                moveEnd = move.GlobalFrame.ToLocalFrame(moveEnd);
            }

            // The frame is written back both in parts and as a whole: Root as the point, Z as the
            // normal, X as the tangent, plus the full frame.
            move.LocalStart = moveStart.Root;
            move.LocalStartNormal = moveStart.Z;
            move.LocalStartTangent = moveStart.X;
            move.LocalStartFrame = moveStart;
            move.LocalEnd = moveEnd.Root;
            move.LocalEndNormal = moveEnd.Z;
            move.LocalEndTangent = moveEnd.X;
            move.LocalEndFrame = moveEnd;
        }

        /// <summary>
        /// Apply normal-angle constraint to all moves, optionally (default) treating the sequence as
        /// continuous — i.e. each move's global-end frame is used as the next move's global-start frame,
        /// rather than recomputing each start frame independently from its original position.
        /// </summary>
        public void ApplyTo(IEnumerable<CAMElements.ACAMMove> moves,
                            Project proj,
                            Frame parentFrame = null,
                            bool treatAsContinuous = true)
        {
            // An inactive limit, a null sequence or an empty sequence leaves every move untouched.
            // The sequence is enumerated once by Any() and again by the loop.
            if (!Active || moves == null || !moves.Any())
                return;

            Frame previousModifiedEnd = null;
            foreach (CAMElements.ACAMMove move in moves)
            {
                Frame moveStart;
                // In continuous mode, the previous move's constrained global end becomes this
                // move's start without being constrained again. The first move, and every move
                // when not continuous, constrains its own start.
                if (treatAsContinuous && previousModifiedEnd != null)
                {
                    moveStart = previousModifiedEnd;
                }
                else
                {
                    if (parentFrame != null)
                        moveStart = parentFrame.ToGlobalFrame(move.LocalStartFrame);
                    else
                        moveStart = move.GlobalStartFrame;
                    moveStart = Apply(moveStart, proj);
                }

                Frame moveEnd;
                if (parentFrame != null)
                    moveEnd = parentFrame.ToGlobalFrame(move.LocalEndFrame);
                else
                    moveEnd = move.GlobalEndFrame;
                moveEnd = Apply(moveEnd, proj);
                // The end is saved while still global, before it is converted to local, so the
                // next move converts it with its own parent or move frame.
                previousModifiedEnd = moveEnd;

                moveStart = parentFrame != null
                                ? parentFrame.ToLocalFrame(moveStart)
                                : move.GlobalFrame.ToLocalFrame(moveStart);
                moveEnd = parentFrame != null
                              ? parentFrame.ToLocalFrame(moveEnd)
                              : move.GlobalFrame.ToLocalFrame(moveEnd);

                move.LocalStart = moveStart.Root;
                move.LocalStartNormal = moveStart.Z;
                move.LocalStartTangent = moveStart.X;
                move.LocalStartFrame = moveStart;
                move.LocalEnd = moveEnd.Root;
                move.LocalEndNormal = moveEnd.Z;
                move.LocalEndTangent = moveEnd.X;
                move.LocalEndFrame = moveEnd;
            }
        }

        /// <summary>
        /// Apply constraint to a global frame.
        /// If a reference joint is set, uses IK to solve the joint and compare against its limits.
        /// Otherwise falls back to the geometric normal-angle check.
        /// </summary>
        public Frame Apply(Frame globalFrame, Project proj)
        {
            // Joint-based: use IK
            if (!string.IsNullOrEmpty(m_JointName))
                return ApplyJointLimit(globalFrame, proj);

            // Geometric: normal-angle constraint
            if (Axis1 == Axes.Unknown && Axis2 == Axes.Unknown)
                return globalFrame;

            // ReferenceFrame can return null (no source set, joint not found, or an exception),
            // in which case an identity frame is used.
            Frame refFrame = ReferenceFrame ?? new Frame();
            // The target is expressed in the reference frame so that Axis1 and Axis2 mean the
            // reference's axes. Only the Z axis of the result, the normal, is clamped.
            Frame localFrame = refFrame.ToLocalFrame(globalFrame);

            Vector3D normal = localFrame.Z;

            bool changed = false;
            // Axis1 is clamped first and Axis2 works on that result, so the order matters when
            // both axes are set.
            normal = ApplyLimit(normal, Axis1, m_AngleMin1, m_AngleMax1, out bool c1);
            changed |= c1;

            normal = ApplyLimit(normal, Axis2, m_AngleMin2, m_AngleMax2, out bool c2);

            // When neither clamp changed anything, the original frame object is returned as it is.
            if (changed || c2)
            {
                // The product here is the dot product of the normal with X. When its absolute
                // value reaches 0.9, the normal is close to parallel with X, so the frame is
                // rebuilt from Y instead; the root is kept either way.
                if (Math.Abs(normal * localFrame.X) < 0.9)
                {
                    // Normal is mostly perpendicular to X — use FromXZAxes
                    return refFrame.ToGlobalFrame(Frame.FromXZAxes(localFrame.Root, localFrame.X, normal));
                }
                else
                {
                    // Normal is close to X — use FromYZAxes
                    return refFrame.ToGlobalFrame(Frame.FromYZAxes(localFrame.Root, localFrame.Y, normal));
                }
            }

            return globalFrame;
        }

        /// <summary>
        /// Apply constraint to a global normal vector. Returns best-effort constrained normal.
        /// Note: without joint solving, only returns a direction. Use Frame version for kinematic constraint.
        /// </summary>
        public Vector3D Apply(Vector3D globalVec, Project proj)
        {
            // Unlike the frame overload, there is no joint path here, so with only a joint name
            // set and both axes Unknown the vector comes back unchanged.
            if (Axis1 == Axes.Unknown && Axis2 == Axes.Unknown)
                return globalVec;

            Frame refFrame = ReferenceFrame ?? new Frame();
            // The vector itself is clamped rather than a frame's Z axis, and the result is
            // converted back to global whether or not anything changed.
            Vector3D localVec = refFrame.ToLocalVector(globalVec);

            Vector3D newLocalNormal = localVec;
            newLocalNormal = ApplyLimit(newLocalNormal, Axis1, m_AngleMin1, m_AngleMax1, out bool c1);
            newLocalNormal = ApplyLimit(newLocalNormal, Axis2, m_AngleMin2, m_AngleMax2, out bool c2);

            return refFrame.ToGlobalVector(newLocalNormal);
        }

        /// <summary>
        /// Kinematic path: solve joint from global frame, compare to reference joint limits.
        /// If violated, adjust so the frame stays at the Root but uses limited orientation.
        /// </summary>
        private Frame ApplyJointLimit(Frame globalFrame, Project proj)
        {
            MachineController controller = proj.Machine.ActiveController;

            // The joint is looked up by m_JointName in the active controller's dictionary. An
            // unknown name leaves the frame unchanged.
            if (!controller.JointDictionary.TryGetValue(m_JointName, out Kinematics.Joint joint))
                return globalFrame;

            // The current configuration seeds the solver and also gives the part parent's frame.
            // With no part parent, the parent frame is the identity.
            Kinematics.JointConfiguration config = controller.GetCurrentConfiguration();
            Frame parentFrame = new Frame();
            if (controller.PartParent != null)
                parentFrame = controller.GetGlobalFrame(config, controller.PartParent);

            // Get current solution for this joint
            Kinematics.JointConfiguration solution = controller.GetSolution(globalFrame, parentFrame, config, false);
            // The solved joint value is compared directly with the radian limits Min1/Max1. For
            // example, limits of -90..90° are stored as -1.5708..1.5708, so a solved 2.0 is above
            // the max and gets set to 1.5708.
            double currentValue = solution[joint];

            if (currentValue >= m_AngleMin1 && currentValue <= m_AngleMax1)
                return globalFrame; // inside limits

            // Violation — adjust the joint to the nearest limit boundary.
            // For attach-chain joints, preserve the TCP position (vertex) so the laser
            // stays on the cut line; only the approach direction (normal/tangent) changes.
            // For part-internal joints, preserve just the root.
            if (controller.Machine.IsToolAttachChainJoint(joint))
            {
                // On the attach-chain branch, the part-parent frame is taken from the solved
                // configuration rather than the current one.
                Frame attachParent = new Frame();
                if (controller.PartParent != null)
                    attachParent = controller.GetGlobalFrame(solution, controller.PartParent);
                // The TCP before clamping, in attach-parent coordinates. Only its root is used, to
                // pin the position.
                Frame globalTcp = controller.GetGlobalTCP(solution, false);
                Frame attachTcp = attachParent.ToLocalFrame(globalTcp);

                // The joint is set to the boundary it crossed: below min becomes min, anything
                // else becomes max. This modifies solution in place.
                if (currentValue < m_AngleMin1)
                    solution[joint] = m_AngleMin1;
                else
                    solution[joint] = m_AngleMax1;

                // Forward kinematics with the clamped joint gives the new orientation. MoveTo then
                // puts the root back on the pre-clamp TCP position, so only the direction changes.
                Frame newGlobalTcp = controller.GetGlobalTCP(solution, false);
                Frame newAttachTcp = attachParent.ToLocalFrame(newGlobalTcp);
                newAttachTcp.MoveTo(attachTcp.Root);

                // The result is mapped back to global through the parent frame obtained from the
                // current configuration.
                return parentFrame.ToGlobalFrame(newAttachTcp);
            }

            // For a joint outside the attach chain, the same clamp to the crossed boundary is
            // applied.
            if (currentValue < m_AngleMin1)
                solution[joint] = m_AngleMin1;
            else
                solution[joint] = m_AngleMax1;

            // The part parent's frame after the clamp, or the identity when there is no part
            // parent.
            Frame newGlobalFrame = new Frame();
            if (controller.PartParent != null)
                newGlobalFrame = controller.GetGlobalFrame(solution, controller.PartParent);

            // The original target expressed in the pre-clamp parent frame, used only for its root.
            Frame localFrame = parentFrame.ToLocalFrame(globalFrame);
            Frame globalTcpPart = controller.GetGlobalTCP(solution, false);
            // The new TCP is expressed relative to the moved part and then its root is reset to
            // the original local root. The orientation therefore follows the clamped joint
            // relative to the part, while the position stays where it was.
            Frame partLocalFrame = newGlobalFrame.ToLocalFrame(globalTcpPart);
            partLocalFrame.MoveTo(localFrame.Root);

            return parentFrame.ToGlobalFrame(partLocalFrame);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Rotates localVec about the given axis so that its angle in the perpendicular plane lies
        /// in [min, max] radians. The component along the axis and the in-plane length are kept, so
        /// the vector's length does not change. changed is set only when a clamp happens.
        /// </summary>
        private Vector3D ApplyLimit(Vector3D localVec, Axes axis, double min, double max, out bool changed)
        {
            changed = false;
            double angle;
            Vector2D vec2d = null;

            switch (axis)
            {
                // The angle is measured in the plane perpendicular to the axis. For X it runs from
                // +Z toward +Y, for Y from +Z toward -X, and for Z from +X toward +Y.
                case Axes.X:
                    vec2d = new Vector2D(localVec.Z, localVec.Y);
                    break;
                case Axes.Y:
                    vec2d = new Vector2D(localVec.Z, -localVec.X);
                    break;
                case Axes.Z:
                    vec2d = new Vector2D(localVec.X, localVec.Y);
                    break;
                // Unknown, or any other axis value, is a no-op and leaves changed false.
                default:
                    return localVec;
            }

            // Atan2 returns a value in (-π, π], so bounds outside ±180° are never reached by the
            // angle itself.
            angle = Math.Atan2(vec2d.Y, vec2d.X);

            const double tol = 1e-5;
            // The 1e-5 rad tolerance lets values sitting on a boundary pass without being
            // rewritten.
            if (angle >= min - tol && angle <= max + tol)
                return localVec;

            changed = true;
            // The angle is clamped into [min, max]; if min > max, this always yields min. Example
            // for axis X with limits ±30°: the vector (0, 1, 1) gives 2D (1, 1) and angle 45°,
            // which is clamped to 30°; with magnitude 1.4142 the new 2D is (1.2247, 0.7071), so
            // the result is (0, 0.7071, 1.2247).
            angle = Math.Max(min, Math.Min(angle, max));
            // When the in-plane part is zero, Atan2 gives 0 and the magnitude is 0, so the vector
            // comes back the same even if changed is true.
            double mag = vec2d.Length;
            vec2d = new Vector2D(Math.Cos(angle) * mag, Math.Sin(angle) * mag);

            switch (axis)
            {
                case Axes.X:
                    // Each case reverses the packing used above, putting the clamped 2D components
                    // back in place and leaving the axis component untouched.
                    return new Vector3D(localVec.X, vec2d.Y, vec2d.X);
                case Axes.Y:
                    return new Vector3D(-vec2d.Y, localVec.Y, vec2d.X);
                case Axes.Z:
                    return new Vector3D(vec2d.X, vec2d.Y, localVec.Z);
                default:
                    return localVec;
            }
        }
        #endregion

        #region Clone

        public override object Clone()
        {
            // Goes through the copy constructor, so the clone shares the provider feature and
            // receives its manual frame from Copy().
            return new NormalAngleLimit(this);
        }

        #endregion
    }
}
