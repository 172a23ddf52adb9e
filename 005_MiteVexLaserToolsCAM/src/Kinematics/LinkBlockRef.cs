using System;
using System.Collections.Generic;
using System.Drawing;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;

using ProtoBuf.Meta;

using Transformation = devDept.Geometry.Transformation;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;
using Part = MiteVex.LaserTools.CAM.Features.Part;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.MachineControl;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    public class LinkBlockRef : BlockReference, ITransformable, IGlobalFrameProvider
    {
        public LinkBlockRef(string blockName, Block block, DocumentWrapper doc)
            : base(0, 0, 0, blockName, 1, 1, 1, 0)
        {
            m_Block = block;

            m_LocalTransform = new Transformation(1);
            GlobalTransform = new Transformation(1);
            m_DiffTransform = new Transformation(1);

            m_ColorMgmt = new ColorManagement(m_Block.Entities);
            m_CenterSphere = null;
            CenterRadius = 0.1;

            Transparent = false; //no transparent will be shown.
        }

        private Transformation m_LocalTransform;
        private Transformation m_DiffTransform;
        private Entity m_CenterSphere;
        private double m_CenterRadius;
        private Link m_Link;
        private bool m_CenterVisible;
        private Block m_Block;
        private bool m_RegenDone;

        public double CenterRadius
        {
            get => m_CenterRadius;

            set
            {
                // Changes under 0.0001 are ignored so the sphere is not rebuilt for rounding
                // noise.
                if (Math.Abs(m_CenterRadius - value) < 0.0001)
                    return;

                m_CenterRadius = value;

                // The old sphere is removed before the new one is added so the block never holds
                // two.
                if (m_CenterSphere != null)
                    m_Block.Entities.Remove(m_CenterSphere);

                m_CenterSphere = EntityUtil.BuildSphere(new Point3D(), value, Color.Yellow, 8);
                m_CenterSphere.Visible = m_CenterVisible;
                m_Block.Entities.Add(m_CenterSphere);
            }
        }

        public bool CenterVisible
        {
            get => m_CenterVisible;

            set
            {
                m_CenterVisible = value;

                if (m_CenterSphere != null)
                    m_CenterSphere.Visible = value;
            }
        }

        public bool Colliding { get; set; }

        public Frame GlobalFrame
        {
            get => m_Link.GlobalFrame;
            set => throw new InvalidOperationException("Read-only transformable.");
        }

        public Transformation GlobalTransform { get; }

        public event EventHandler FrameChanged;

        public Link Link
        {
            get => m_Link;
            set
            {
                m_Link = value;
                UpdateState();
            }
        }

        public Frame LocalFrame
        {
            get => new Frame(); //==> identity
            set => throw new InvalidOperationException("Read-only transformable.");
        }


        public Color? OverrideColor
        {
            get => m_ColorMgmt.StatusOverrideColor;
            set => m_ColorMgmt.StatusOverrideColor = value;
        }

        public bool ParamOutOfBounds { get; set; }

        public bool ReadOnlyTransform => true;

        public bool Transparent
        {
            get => m_ColorMgmt.Transparent;
            set => m_ColorMgmt.Transparent = value;
        }

        internal void UpdateState()
        {
            if (m_Link == null)
                return;

            if (m_Link.Parent is Joint jt)
                ParamOutOfBounds = jt.Param < jt.MinParam || jt.Param > jt.MaxParam;

            m_StateColor = null;
            // Collision wins over out-of-bounds when both hold; neither leaves the override null.
            if (Colliding)
                m_StateColor = s_CollisionColor;
            else if (ParamOutOfBounds)
                m_StateColor = s_ParamOutOfBoundsColor;
            
            OverrideColor = m_StateColor;
            // Visibility follows the link only after the first Regen.
            if (m_RegenDone)
                Visible = m_Link.Visible;
            Transparent = m_Link.Transparent;

            //Updates the absolute and differential relative transformations
            m_Link.GlobalFrame.CopyTo(GlobalTransform);

            // The difference between the current entity transform and the link's global pose, used
            // to place the bounding box before the next Regen.
            m_DiffTransform = (Transformation)Transformation.Clone();
            m_DiffTransform.Invert();
            m_DiffTransform *= GlobalTransform;
        }

        public override void Regen(double deviation)
        {
            UpdateState();

            //Replace the relative transform by the total one
            Transformation = GlobalTransform;
            // After Regen the entity transform already equals the global one, so the difference is
            // identity.
            m_DiffTransform.Identity();

            base.Regen(deviation);
            m_RegenDone = true;
        }

        public override void Regen(RegenParams data)
        {
            UpdateState();

            //Replace the relative transform by the total one
            Transformation = GlobalTransform;
            m_DiffTransform.Identity();

            base.Regen(data);
            m_RegenDone = true;
        }


        protected override void Draw(DrawParams data)
        {
            PreDraw(data);
             
            base.Draw(data);
            
            PostDraw(data);
        }
        
        private Color? m_StateColor;

        private static readonly Color s_CollisionColor = Color.Red;
        private static readonly Color s_ParamOutOfBoundsColor = Color.LightSalmon;

        ColorManagement m_ColorMgmt;

        void PreDraw(DrawParams data)
        {
            // The link pose is applied on top of the model view before the block draws.
            data.RenderContext.MultMatrixModelView(GlobalTransform);
        }

        void PostDraw(DrawParams data)
        {
        }

        public override void MoveTo(DrawParams data)
        {
            data.RenderContext.MultMatrixModelView(GlobalTransform);
        }

        public override bool IsInFrustum(FrustumParams data, Point3D center, double radius)
        {
            // Culling is disabled because bounds may lag the link pose between regens.
            return true; //avoid culling
        }

        protected override bool CombineBoundingBox(Transformation transform, Point3D boxMin, Point3D boxMax)
        {
            if (transform == null)
                return base.CombineBoundingBox(m_DiffTransform, boxMin, boxMax);
            
            // The difference is applied after the given transform, so bounds follow the pose
            // without a Regen.
            return base.CombineBoundingBox(transform * m_DiffTransform, boxMin, boxMax);
        }

        protected override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            bool success;
            bool pushed = false;
            try
            {
                // The push happens inside try with a flag so Pop runs only when Push succeeded.
                data.PushTransformation(m_DiffTransform);
                pushed = true;

                boxMin = new Point3D();
                boxMax = new Point3D();

                if (data.Blocks == null)
                    return false;

                success = base.ComputeBoundingBox(data, out boxMin, out boxMax);
            }
            catch
            {
                // A failed computation returns a unit box around the origin and reports failure.
                boxMin = new Point3D(-1, -1, -1);
                boxMax = new Point3D(1, 1, 1);
                success = false;
            }
            finally
            {
                //Otherwise, if any exception happens, it will make also a breaking state, since the popping won't be executed:
                if (pushed)
                {
                    // Pop errors are swallowed so the finally block cannot replace the original
                    // outcome.
                    try { data.PopTransformation(); }
                    catch { }
                }
            }

            return success;
        }

        public override void UpdateOrientedBoundingBox(TraversalParams data, bool keepCurrent)
        {
            data.PushTransformation(GlobalTransform);
            base.UpdateOrientedBoundingBox(data, keepCurrent);
            data.PopTransformation();
        }

        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            Point3D[] bounding = base.EstimateBoundingBox(blocks, layers);
            for (int index = 0; index < bounding.Length; index++)
            {
                // Estimated corners are moved into world coordinates by the link pose.
                bounding[index] = GlobalTransform * bounding[index];
            }
            return bounding;
        }

        internal LinkBlockRef(BlockReference fromSurrogate, LinkBlockRefSurrogate surrogate) : base(fromSurrogate,
            false)
        {
            // The restored reference keeps the pose it was saved at; it has no block to colour.
            m_LocalTransform = new Transformation(1);
            GlobalTransform = (Transformation)Transformation.Clone();
            m_DiffTransform = new Transformation(1);
            m_ColorMgmt = new ColorManagement();

            SetData(surrogate);
        }

        internal void GetData(LinkBlockRefSurrogate jbrs)
        {
        }

        internal void SetData(LinkBlockRefSurrogate jbrs)
        {
        }

        public override EntitySurrogate ConvertToSurrogate()
        {
            return new LinkBlockRefSurrogate(this);
        }
    }

    public class LinkBlockRefSurrogate : BlockReferenceSurrogate
    {
        public LinkBlockRefSurrogate(LinkBlockRef jbr)
            : base(jbr)
        {
        }

        public static void FIllModel(RuntimeTypeModel model, int subTypeIdx)
        {
            // AddType() is not necessary because it's "inherited"
            model[typeof(BlockReference)].AddSubType(subTypeIdx, typeof(LinkBlockRef));
            model[typeof(BlockReferenceSurrogate)].AddSubType(subTypeIdx, typeof(LinkBlockRefSurrogate));
            // The surrogate is created without running its constructor when deserialised.
            model[typeof(LinkBlockRefSurrogate)].UseConstructor = false;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);
            ((LinkBlockRef)entity).GetData(this);
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);
            ((LinkBlockRef)entity).SetData(this);
        }

        protected override Entity ConvertToObject()
        {
            return new LinkBlockRef(base.ConvertToObject() as BlockReference, this);
        }
    }

    /// <summary>Keeps the tool direction from turning the rotary axes further between two points than the source path does.</summary>
    /// <remarks>
    /// A source path is solved once per definition and the travel of each rotary between consecutive points is stored as a cap;
    /// steps that touch a rapid move are left uncapped. A <see cref="Walk"/> then solves each new point and, where an axis would
    /// turn further than its cap, clamps that axis and issues the direction the clamped pose produces.
    /// </remarks>
    internal sealed class RotaryTravelLimiter
    {
        /// <summary>Travel within this much of its cap is not clamped.</summary>
        private const double c_AngleTolerance = 1e-05;

        /// <summary>Two points with the same position and direction within this tolerance are the same point.</summary>
        private const double c_SameStationTolerance = 1e-09;

        private readonly MachineController m_Controller;
        private readonly Joint[] m_Rotaries;
        private readonly JointConfiguration m_Seed;
        private readonly Dictionary<int, double[][]> m_Caps = new Dictionary<int, double[][]>();

        private RotaryTravelLimiter(MachineController controller, Joint[] rotaries, JointConfiguration seed)
        {
            m_Controller = controller;
            m_Rotaries = rotaries;
            m_Seed = seed;
        }

        public Joint[] Rotaries => m_Rotaries;

        /// <summary>Binds a limiter to the job, or returns null when there is nothing to limit.</summary>
        public static RotaryTravelLimiter Build(Project project, CAMSetup setup)
        {
            if (project == null || setup == null)
                return null;

            Machine machine = project.Machine;
            MachineController controller = machine?.ActiveController;
            if (controller == null)
                return null;

            //Only the rotary axes this controller drives may clamp a tilt: a three-axis stage has no rotaries.
            var rotaries = new List<Joint>();
            foreach (Joint j in controller.GetControlledJoints(false))
            {
                if (j != null && j.Type == JointType.Hinge)
                    rotaries.Add(j);
            }
            if (rotaries.Count == 0)
                return null;

            Part part = setup.ActivePart;
            IGlobalFrameProvider partParent = null;
            if (part != null)
                setup.PartAttachments.TryGetParent(part, out partParent);

            //Solutions must be computed relative to the element the part is attached to.
            controller.PartParent = partParent as IModelElement;

            //The seed is the setup's initial joint configuration, or the machine's current one when there is none.
            JointConfiguration seed = setup.InitialJointConfig != null
                                          ? new JointConfiguration(setup.InitialJointConfig)
                                          : new JointConfiguration(machine);

            return new RotaryTravelLimiter(controller, rotaries.ToArray(), seed);
        }

        /// <summary>One point on a track: the move it lies on, and how far along that move it stands.</summary>
        public struct SourcePoint
        {
            public readonly ACAMMove Move;
            public readonly double Progress;

            public SourcePoint(ACAMMove move, double progress)
            {
                Move = move;
                Progress = progress;
            }
        }

        /// <summary>
        /// Measures how far each rotary turns between consecutive points of a source path, and stores the caps under its definition.
        /// </summary>
        /// <param name="definitionIndex"> The definition the caps are stored under. </param>
        /// <param name="path"> The track in task order. </param>
        /// <returns> True if caps were stored. </returns>
        public bool MeasureSource(int definitionIndex, IList<SourcePoint> path)
        {
            if (path == null || path.Count < 2)
                return false;

            var caps = new double[path.Count - 1][];
            JointConfiguration previous = null;
            var step = new JointConfiguration(m_Seed);
            int measured = 0;
            int rapids = 0;
            int legs = 0;

            //Each move is counted once, however many consecutive points lie on it.
            ACAMMove counted = null;
            // Counts legs and rapid moves for the log only; consecutive points on the same move
            // count as one leg.
            for (int p = 0; p < path.Count; p++)
            {
                if (!ReferenceEquals(path[p].Move, counted))
                {
                    counted = path[p].Move;
                    legs++;
                    if (path[p].Move != null && path[p].Move.Rapid)
                        rapids++;
                }
            }

            for (int p = 0; p < path.Count; p++)
            {
                JointConfiguration posed;
                try
                {
                    //Each point is solved from the pose of the one before it.
                    posed = m_Controller.GetSolution(path[p].Move, path[p].Progress, step, false);
                }
                catch (Exception exception)
                {
                    Serilog.Log.Warning(exception, "Rotary travel limit: the source path could not be solved - this range is left uncapped.");
                    // One failed point discards the whole range; no caps are stored and BeginWalk
                    // will return null for it.
                    return false;
                }

                if (posed == null)
                    return false;

                if (previous != null)
                {
                    //A step that starts or ends on a rapid move is left free.
                    bool free = Free(path[p - 1], path[p]);
                    // caps[p - 1] is the step ending at point p, matching CapAt and Advance which
                    // read flatIndex - 1.
                    caps[p - 1] = free ? Uncapped() : Travel(previous, posed);
                    // measured counts the free steps, which the log reports as left free.
                    if (free)
                        measured++;
                }

                previous = posed;
                step = posed;
            }

            // Measuring the same definition again replaces its earlier caps.
            m_Caps[definitionIndex] = caps;
            Serilog.Log.Information(
                "Rotary travel limit: range {0} - {1} of {2} step(s) left free across {3} rapid move(s) of {4}.",
                definitionIndex, measured, caps.Length, rapids, legs);
            return true;
        }

        private static bool Free(SourcePoint from, SourcePoint to)
        {
            return (from.Move != null && from.Move.Rapid) || (to.Move != null && to.Move.Rapid);
        }

        private double[] Uncapped()
        {
            var uncapped = new double[m_Rotaries.Length];
            for (int i = 0; i < uncapped.Length; i++)
                uncapped[i] = double.PositiveInfinity;

            return uncapped;
        }

        /// <summary>How far each rotary moves between two solved poses.</summary>
        private double[] Travel(JointConfiguration from, JointConfiguration to)
        {
            var travel = new double[m_Rotaries.Length];
            for (int i = 0; i < m_Rotaries.Length; i++)
            {
                // An axis missing or NaN in either pose gets an infinite cap, so Advance never
                // clamps it.
                if (!from.TryGetValue(m_Rotaries[i], out double a)
                    || !to.TryGetValue(m_Rotaries[i], out double b)
                    || double.IsNaN(a)
                    || double.IsNaN(b))
                {
                    travel[i] = double.PositiveInfinity;
                    continue;
                }

                // Plain difference without wrap; a turn from 179 to -179 reads as 358.
                travel[i] = Math.Abs(b - a);
            }

            return travel;
        }

        /// <summary>A fresh walk over one definition's caps, or null when its caps were never measured.</summary>
        public Walk BeginWalk(int definitionIndex)
        {
            if (!m_Caps.TryGetValue(definitionIndex, out double[][] caps))
                return null;

            return new Walk(this, caps);
        }

        /// <summary>The continuity state of one pass over a range, fed one point at a time in task order.</summary>
        public sealed class Walk
        {
            private readonly RotaryTravelLimiter m_Owner;
            // The caps of the definition this walk runs over, one entry per step.
            private readonly double[][] m_Caps;

            private JointConfiguration m_Last;

            // The last point handed in and the direction issued for it, so a repeated point is answered without solving again.
            private Point3D m_LastPoint;
            private Vector3D m_LastInput;
            private Vector3D m_LastOutput;

            //--- Diagnostics. Nothing here changes a solution.

            /// <summary>Points handed to <see cref="Next"/>.</summary>
            private int m_Points;

            /// <summary>Points whose tilt breached a cap and was pulled back.</summary>
            private int m_Clamped;

            /// <summary>Clamped points whose final pose still travelled beyond a cap.</summary>
            private int m_Unreachable;

            /// <summary>The greatest angle by which any rotary travelled beyond its cap.</summary>
            private double m_WorstOverage;

            /// <summary>The axis that travelled furthest beyond its cap.</summary>
            private Joint m_WorstJoint;

            /// <summary>The greatest angle between the direction handed in and the direction issued.</summary>
            private double m_WorstDeviation;

            /// <summary>The sum of that deviation over all solved points, for the mean.</summary>
            private double m_SumDeviation;

            // Everything about the last point solved.
            private double m_LastDeviation;
            private bool m_LastClamped;
            private double[] m_LastFrom;
            private double[] m_LastWanted;
            private double[] m_LastAdopted;
            private Vector3D m_LastSolvedDirection;

            /// <summary>The total travel the solved poses asked for on capped axes.</summary>
            private double m_WantedTravel;

            /// <summary>The total travel the caps allowed.</summary>
            private double m_AllowedTravel;

            internal Walk(RotaryTravelLimiter owner, double[][] caps)
            {
                m_Owner = owner;
                m_Caps = caps;
            }

            public int Points => m_Points;
            public int Clamped => m_Clamped;
            public int Unreachable => m_Unreachable;
            public double WorstOverage => m_WorstOverage;
            public Joint WorstJoint => m_WorstJoint;
            public double WorstDeviation => m_WorstDeviation;
            public double MeanDeviation => m_Points > 0 ? m_SumDeviation / m_Points : 0d;

            public double LastDeviation => m_LastDeviation;
            public bool LastClamped => m_LastClamped;
            public double[] LastFrom => m_LastFrom;
            public double[] LastWanted => m_LastWanted;
            public double[] LastAdopted => m_LastAdopted;
            public Vector3D LastSolvedDirection => m_LastSolvedDirection;

            /// <summary>Each rotary's angle in a configuration, in <see cref="Rotaries"/> order; NaN where it isn't defined.</summary>
            private double[] Read(JointConfiguration cfg)
            {
                if (cfg == null)
                    return null;

                var values = new double[m_Owner.m_Rotaries.Length];
                for (int i = 0; i < values.Length; i++)
                    values[i] = cfg.TryGetValue(m_Owner.m_Rotaries[i], out double v) ? v : double.NaN;

                return values;
            }

            /// <summary>The caps of the step ending at a point, or null where there is none.</summary>
            public double[] CapAt(int flatIndex)
            {
                int slot = flatIndex - 1;
                if (slot < 0 || slot >= m_Caps.Length)
                    return null;

                return m_Caps[slot];
            }

            public double WantedTravel => m_WantedTravel;
            public double AllowedTravel => m_AllowedTravel;

            /// <summary>Returns the tilt to issue at a track point, clamped so no axis outruns its step's cap.</summary>
            /// <param name="flatIndex"> Zero or less at the first point, which only seeds the walk. </param>
            /// <param name="worldPoint"> The track point, world coordinates. </param>
            /// <param name="worldNormal"> The direction the caller computed at it. </param>
            /// <returns> The direction to issue; the input where no replacement could be built. </returns>
            public Vector3D Next(int flatIndex, Point3D worldPoint, Vector3D worldNormal)
            {
                if (worldPoint == null || worldNormal == null)
                    return worldNormal;

                // A repeated point returns the earlier answer without counting it or solving
                // again, so diagnostics and the pose stay as they were.
                if (IsRepeat(worldPoint, worldNormal))
                    return m_LastOutput;

                m_Points++;
                m_LastClamped = false;
                m_LastFrom = null;
                m_LastWanted = null;
                m_LastAdopted = null;
                m_LastSolvedDirection = null;

                Vector3D issued = Advance(flatIndex, worldPoint, worldNormal);

                m_LastDeviation = AngleBetween(worldNormal, issued);
                m_SumDeviation += m_LastDeviation;
                if (m_LastDeviation > m_WorstDeviation)
                    m_WorstDeviation = m_LastDeviation;

                // Copies are kept so later changes to the caller's objects cannot make IsRepeat
                // compare against moved values.
                m_LastPoint = worldPoint.Copy();
                m_LastInput = worldNormal.Copy();
                m_LastOutput = issued;
                return issued;
            }

            /// <summary>The tool frame relative to the part attachment at a pose, expressed in world coordinates.</summary>
            private Frame Direction(JointConfiguration cfg, Point3D at)
            {
                MachineController controller = m_Owner.m_Controller;
                // Without a part parent there is no attachment to express the tool against, so no
                // direction can be built.
                if (cfg == null || controller.PartParent == null)
                    return null;

                Frame attach = controller.GetGlobalPartAttachFrame(cfg);
                Frame tool = controller.GetGlobalTCP(cfg, false);
                Frame parent = ((IGlobalFrameProvider)controller.PartParent).GlobalFrame;
                if (attach == null || tool == null || parent == null)
                    return null;

                Frame local = attach.ToLocalFrame(tool);
                // Only the position is moved onto the track point; the orientation stays the one
                // the pose produces.
                if (at != null)
                    local.MoveTo(parent.ToLocalPoint(at));

                return parent.ToGlobalFrame(local);
            }

            private static double AngleBetween(Vector3D a, Vector3D b)
            {
                if (a == null || b == null)
                    return 0d;

                // The dot product is taken as the cosine, so both vectors are assumed unit length;
                // clamping to [-1, 1] keeps Acos from returning NaN on rounding.
                double dot = a.X * b.X + a.Y * b.Y + a.Z * b.Z;
                if (dot > 1) dot = 1;
                if (dot < -1) dot = -1;

                return Math.Acos(dot);
            }

            /// <summary>
            /// True when this point stands where, and asks for the direction at which, the previous point was already produced.
            /// </summary>
            private bool IsRepeat(Point3D worldPoint, Vector3D worldNormal)
            {
                if (m_LastPoint == null || m_LastInput == null || m_LastOutput == null)
                    return false;

                // Position is compared first; only when it matches is the direction checked, each
                // axis within 1e-9.
                if (Math.Abs(worldPoint.X - m_LastPoint.X) > c_SameStationTolerance
                    || Math.Abs(worldPoint.Y - m_LastPoint.Y) > c_SameStationTolerance
                    || Math.Abs(worldPoint.Z - m_LastPoint.Z) > c_SameStationTolerance)
                {
                    return false;
                }

                return Math.Abs(worldNormal.X - m_LastInput.X) <= c_SameStationTolerance
                    && Math.Abs(worldNormal.Y - m_LastInput.Y) <= c_SameStationTolerance
                    && Math.Abs(worldNormal.Z - m_LastInput.Z) <= c_SameStationTolerance;
            }

            private Vector3D Advance(int flatIndex, Point3D worldPoint, Vector3D worldNormal)
            {
                var reference = new Frame(worldPoint, worldNormal);

                // The first point, or a walk restarted at index zero or below, only seeds the
                // pose; its direction is issued unchanged.
                if (m_Last == null || flatIndex <= 0)
                {
                    // Falls back to a copy of the seed when the point has no solution, so later
                    // steps always have a starting pose.
                    m_Last = Solve(reference, m_Owner.m_Seed) ?? new JointConfiguration(m_Owner.m_Seed);
                    return worldNormal;
                }

                if (flatIndex - 1 >= m_Caps.Length)
                    return worldNormal;

                double[] caps = m_Caps[flatIndex - 1];
                if (caps == null)
                    return worldNormal;

                JointConfiguration from = m_Last;
                JointConfiguration wanted = Solve(reference, from);
                if (wanted == null)
                    return worldNormal;
                m_LastFrom = Read(from);
                m_LastWanted = Read(wanted);

                Frame wantedFrame = Direction(wanted, null);
                m_LastSolvedDirection = wantedFrame != null && wantedFrame.Z != null ? wantedFrame.Z.Copy() : null;

                bool breached = false;
                // requested is the same object as wanted, so clamping writes into wanted too;
                // later fallbacks that adopt wanted adopt the clamped pose.
                JointConfiguration requested = wanted;
                for (int i = 0; i < m_Owner.m_Rotaries.Length; i++)
                {
                    double cap = caps[i];
                    if (double.IsInfinity(cap))
                        continue;

                    if (!from.TryGetValue(m_Owner.m_Rotaries[i], out double fromAngle)
                        || !wanted.TryGetValue(m_Owner.m_Rotaries[i], out double toAngle)
                        || double.IsNaN(fromAngle)
                        || double.IsNaN(toAngle))
                    {
                        continue;
                    }

                    double swing = toAngle - fromAngle;
                    m_WantedTravel += Math.Abs(swing);
                    m_AllowedTravel += cap;
                    // The tolerance keeps travel equal to the cap, give or take rounding, from
                    // counting as a breach; e.g. cap 0.3, swing 0.300005 passes.
                    if (Math.Abs(swing) <= cap + c_AngleTolerance)
                        continue;

                    breached = true;
                    // The axis is clamped to the cap's edge in the swing's direction; e.g. from
                    // 10, swing -25, cap 15 gives 10 - 15 = -5.
                    requested[m_Owner.m_Rotaries[i]] = fromAngle + Math.Sign(swing) * cap;
                }

                if (!breached)
                {
                    m_Last = wanted;
                    m_LastAdopted = Read(wanted);
                    return worldNormal;
                }

                m_Clamped++;
                m_LastClamped = true;
                m_LastAdopted = Read(requested);

                // Read the direction the clamped pose actually produces, then solve the point again along it.
                Frame space = Direction(requested, worldPoint);
                if (space == null)
                {
                    m_Last = wanted;
                    return worldNormal;
                }

                var direction = space.Z.Copy();
                if (!direction.Normalize())
                {
                    m_Last = wanted;
                    return worldNormal;
                }

                // Seeded from the previous pose so the solver stays on the same branch; the new
                // pose can still travel past a cap, which RecordOverage counts.
                JointConfiguration issued = Solve(new Frame(worldPoint, direction), from);
                // When the re-solve fails the clamped pose becomes the next seed, so continuity is
                // kept from the capped angles.
                m_Last = issued ?? requested;
                RecordOverage(from, m_Last, caps);

                return direction;
            }

            /// <summary>
            /// Records, for each capped rotary, how far beyond its cap this pull ended up travelling.
            /// </summary>
            private void RecordOverage(JointConfiguration from, JointConfiguration to, double[] caps)
            {
                bool unreachable = false;
                for (int i = 0; i < m_Owner.m_Rotaries.Length; i++)
                {
                    double cap = caps[i];
                    if (double.IsInfinity(cap))
                        continue;

                    if (!from.TryGetValue(m_Owner.m_Rotaries[i], out double fromAngle)
                        || !to.TryGetValue(m_Owner.m_Rotaries[i], out double toAngle)
                        || double.IsNaN(fromAngle)
                        || double.IsNaN(toAngle))
                    {
                        continue;
                    }

                    double overage = Math.Abs(toAngle - fromAngle) - cap;
                    if (overage <= c_AngleTolerance)
                        continue;

                    unreachable = true;
                    if (overage > m_WorstOverage)
                    {
                        m_WorstOverage = overage;
                        m_WorstJoint = m_Owner.m_Rotaries[i];
                    }
                }

                if (unreachable)
                    m_Unreachable++;
            }

            /// <summary>Solves a global frame back to a joint configuration, or null when no pose exists there.</summary>
            private JointConfiguration Solve(Frame globalTarget, JointConfiguration seed)
            {
                try
                {
                    return m_Owner.m_Controller.GetSolution(globalTarget, m_Owner.m_Controller.PartParent, seed, false, false);
                }
                catch (Exception exception)
                {
                    Serilog.Log.Warning(exception, "Rotary travel limit: a morphed point could not be solved - it keeps the orientation the morph gave it.");
                    return null;
                }
            }
        }
    }
}
