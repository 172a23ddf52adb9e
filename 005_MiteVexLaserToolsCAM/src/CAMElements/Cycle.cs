/*
 * Abstract base for CAM cycles, which are parent nodes in the CAM tree. A cycle keeps its settings
 * (feeds, heights, cycle point, flags) as "CycleParam_"-prefixed entries in its node attribute
 * collection, reached through the nested CycleParams accessor. Because of that, the settings are
 * cloned and serialized together with Data.Attributes. Setting Curve or ContourPoint calls the
 * virtual UpdateGeometry; the base version places CyclePoint at the curve start.
 * BuildConnectionMoves joins the last move of one group to the first move of the next with rapid
 * linear moves lifted by SafeHeight. GetAllLoadedCycles finds concrete Cycle subclasses in loaded
 * assemblies by reflection and caches them once any are found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Attributes;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using Vector2D = devDept.Geometry.Vector2D;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    ///     Base for CAM cycles.
    /// </summary>
    /// <remarks>
    ///     <para>
    ///         Why inherit from ACAMParentNode: In case of the CycleSetRelative we need a CAMGroup that contains the CycleSetRelative
    ///         AND the objects that the cycle is acting upon. In a TreeView it is displayed as
    ///         <code>
    /// CycleSetRelative
    ///  |
    /// CAMGroup
    ///  +---- Cycle
    ///  +---- CAMCircle
    ///  +---- CAMSplines
    /// </code>
    ///     </para>
    /// </remarks>
    public abstract class Cycle : ACAMParentNode<ACAMNode>
    {
        /// <summary>
        /// Cache filled by GetAllLoadedCycles and shared by all instances; nothing clears it, so
        /// assemblies loaded after the first successful scan are not picked up.
        /// </summary>
        private static List<Type> loadedCycles = new();
        /// <summary>
        /// Process-wide counter appended to the name of each copy; only the copy constructor
        /// increments it.
        /// </summary>
        public static int s_InstCount = 0;
        protected ICurve m_Curve;
        protected CAMContourPoint m_ContourPoint;

        /// <summary>
        /// The copy's name is the old name followed by the current counter, e.g. "Drill" with a
        /// count of 3 gives "Drill3", after which the counter becomes 4. Curve and ContourPoint are
        /// not carried over.
        /// </summary>
        public Cycle(Cycle oldCycle) : this(
            string.Format("{0}{1}", oldCycle.Name, s_InstCount), oldCycle.Project)
        {
            s_InstCount++;
            // Assigning a cloned collection replaces the one the chained constructor wrote its
            // defaults into (SafeHeight 10, NeedsGeometry true), so every CycleParam_ value now
            // comes from the old cycle.
            Data.Attributes = oldCycle.Data.Attributes.Clone();
            NeedsGeometry = oldCycle.NeedsGeometry;
            SafeRetractFeed = oldCycle.SafeRetractFeed;
            SupportsContourPoints = oldCycle.SupportsContourPoints;
        }

        /// <summary>
        /// Parameters must exist before SafeHeight and NeedsGeometry are set, because both setters
        /// write through it.
        /// </summary>
        public Cycle(string n, Project p) : base(n, p, false)
        {
            Parameters = new CycleParams(this);
            SafeHeight = 10.0;
            NeedsGeometry = true;
        }

        /// <summary>
        /// No defaults are written here, so any parameter absent from the loaded attributes reads
        /// as default(T) through GetValue.
        /// </summary>
        public Cycle(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx, false)
        {
            Parameters = new CycleParams(this);
        }

        /// <summary>
        /// Feed for the middle connection moves in BuildConnectionMoves, or for all of them when
        /// SafeHeight is 0.001 or less.
        /// </summary>
        public double ConnectionFeed
        {
            get { return Parameters.GetValue<double>("ConnectionFeed"); }
            set { Parameters["ConnectionFeed"] = value; }
        }

        /// <summary>
        ///     Needs to be set first, else ContourPoint will overwrite
        /// </summary>
        public ICurve Curve
        {
            get { return m_Curve; }
            set
            {
                m_Curve = value;
                // The base UpdateGeometry resets CyclePoint to the new curve's start, which is why
                // Curve has to be set before ContourPoint.
                UpdateGeometry();
            }
        }

        public CAMContourPoint ContourPoint
        {
            get { return m_ContourPoint; }
            set
            {
                m_ContourPoint = value;
                // Clearing the contour point with null skips the update, so CyclePoint keeps its
                // previous value.
                if (m_ContourPoint != null) UpdateGeometry();
            }
        }

        public Point3D CyclePoint
        {
            get { return Parameters.GetValue<Point3D>("CyclePoint"); }
            set { Parameters["CyclePoint"] = value; }
        }

        public bool NeedsGeometry
        {
            get { return Parameters.GetValue<bool>("NeedsGeometry"); }
            set { Parameters["NeedsGeometry"] = value; }
        }

        public bool SupportsContourPoints
        {
            get { return Parameters.GetValue<bool>("SupportsContourPoints"); }
            set { Parameters["SupportsContourPoints"] = value; }
        }

        /// <summary>
        /// Values are stored in Data.Attributes and serialized with them; this wrapper holds no
        /// data of its own.
        /// </summary>
        [XmlIgnore]
        public CycleParams Parameters { get; }

        public double RetractHeight
        {
            get { return Parameters.GetValue<double>("RetractHeight"); }
            set { Parameters["RetractHeight"] = value; }
        }

        public double SafeHeight
        {
            get { return Parameters.GetValue<double>("SafeHeight"); }
            set { Parameters["SafeHeight"] = value; }
        }

        public double SafeRetractFeed
        {
            get { return Parameters.GetValue<double>("SafeRetractFeed"); }
            set { Parameters["SafeRetractFeed"] = value; }
        }

        /// <summary>
        /// Expands the cycle into the moves it stands for, built with the given factory (the post
        /// processor calls it after the cycle's handler has run).
        /// </summary>
        public abstract void Execute(Parser.KinematicMovesFactory moveFactory);

        /// <summary>
        /// The result does not depend on normalizedProgress. It is LocalFrame mapped into the
        /// parent's global frame, or LocalFrame itself when there is no parent.
        /// </summary>
        public Frame GetGlobalTargetFrame(double normalizedProgress)
        {
            if (Parent != null) return Parent.GlobalFrame.ToGlobalFrame(LocalFrame);

            return LocalFrame;
        }

        /// <summary>
        ///     Retract V- and Z-Axis to ensure clearance and position X/Y axis on new target frame.
        /// </summary>
        /// <param name="a">The source path</param>
        /// <param name="b">The destination path</param>
        /// <returns>The list of all moves that lead from the one path to the other</returns>
        public List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b,
            ref int idx)
        {
            //last move of first group
            var sourcemove = a.GetElements<ACAMMove>(true, false).Last();
            //first move of second group
            var destinationmove = b.GetElements<ACAMMove>().First();


            // The four frames are: source end, source end lifted, destination start lifted, and
            // destination start. They are copies, so the translation below leaves the moves' own
            // frames untouched.
            var FrameList = new List<Frame> //transform retract to circle frame.
            {
                sourcemove.GlobalEndFrame.Copy(),
                sourcemove.GlobalEndFrame.Copy(),
                destinationmove.GlobalStartFrame.Copy(),
                destinationmove.GlobalStartFrame.Copy() // Duplicate final frame to ensure at least 2 elements for re-framing (required by SplineFrameMove)
            };

            // Each frame is lifted along its own Z axis; e.g. root (5,0,0) with Z (0,0,1) and
            // SafeHeight 10 becomes (5,0,10). With no lift, the middle frames equal their
            // neighbours and are merged below.
            if (SafeHeight > 0)
            {
                FrameList[1].Translate(FrameList[1].Z * SafeHeight);
                FrameList[2].Translate(FrameList[2].Z * SafeHeight);
            }

            // The built moves are expressed in coordinates local to this cycle's GlobalFrame.
            for (var i = 0; i < FrameList.Count; ++i) FrameList[i] = GlobalFrame.ToLocalFrame(FrameList[i]);

            //Remove Duplicate Frames
            var frameComparer = new FrameComparer(0.001, 0.03490658503988659);
            // The loop walks backwards so that removals do not shift unvisited indices. With no
            // lift, [A,A,B,B] becomes [A,A,B], then [A,B], giving one move.
            for (var i = FrameList.Count - 1; i > 0; --i)
                if (frameComparer.Equals(FrameList[i], FrameList[i - 1]))
                    FrameList.RemoveAt(i - 1);

            var l = new List<ACAMMove>();

            // One frame left means the source end and destination start coincided with no lift, so
            // no connection move is needed.
            if (FrameList.Count == 1) return l;

            // One rapid LinearMove is built per consecutive frame pair, carrying both normals. The
            // feed of 10000 is overwritten below, and idx advances once per move created.
            for (var i = 1; i < FrameList.Count; i++)
            {
                l.Add(new LinearMove(Project, FrameList[i - 1].Root, FrameList[i].Root, FrameList[i - 1].Z, FrameList[i].Z)
                {
                    FeedRate = 10000,
                    Rapid = true,
                    Info = new MoveInfo { LeadingInfo = LeadingInfo.Normal, StartNormal = FrameList[i - 1].Z.Clone() as Vector3D, EndNormal = FrameList[i].Z.Clone() as Vector3D }
                });
                idx++;
            }

            // The retract move (first) and the plunge move (last) use SafeRetractFeed, and the
            // moves between them use ConnectionFeed. For example, three moves get [SafeRetract,
            // Connection, SafeRetract]; with one or two moves, all of them get SafeRetractFeed.
            if (SafeHeight > 0.001)
            {
                l.First().FeedRate = SafeRetractFeed;
                l.Last().FeedRate = SafeRetractFeed;
                for (var i = 1; i < l.Count - 1; ++i) l[i].FeedRate = ConnectionFeed;
            }
            else
            {
                // Without a meaningful lift, every move uses ConnectionFeed.
                for (var i = 0; i < l.Count; ++i) l[i].FeedRate = ConnectionFeed;
            }

            return l;
        }

        /// <summary>
        /// Adds a NeedsContourPoints attribute holding the SupportsContourPoints value on top of
        /// the base serialization.
        /// </summary>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            elmt.SetAttributeValue("NeedsContourPoints", SupportsContourPoints);
            return elmt;
        }

        /// <summary>
        ///     Returns all cycles
        /// </summary>
        /// <returns>List of all available cycles</returns>
        public static List<Type> GetAllLoadedCycles()
        {
            // Any failure outside the per-assembly scan is rethrown wrapped with the original as
            // inner exception.
            try
            {
                //lookup all cycles with reflection
                var loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies();

                // Later calls return a new filtered list from the cache. Types named CyclePlugin
                // stay in the cache but are left out of every result.
                if (loadedCycles.Count > 0)
                    return loadedCycles.Where(c => string.Compare(c.Name, "CyclePlugin") != 0).ToList();

                foreach (var assembly in loadedAssemblies)
                    try
                    {
                        // Only concrete classes deriving from Cycle, directly or indirectly, are
                        // collected.
                        var a = from type in assembly.GetTypes()
                            where type.IsClass && !type.IsAbstract && type.IsSubclassOf(typeof(Cycle))
                            select type;

                        loadedCycles.AddRange(a);
                    }
                    catch (Exception e)
                    {
                        // An assembly whose types cannot be loaded is logged at debug level and
                        // skipped, so the remaining assemblies are still scanned.
                        Log.Debug(e, "Could not scan assembly " + assembly.FullName + " for cycles.");
                        continue;
                    }

                return loadedCycles.Where(c => string.Compare(c.Name, "CyclePlugin") != 0).ToList();
            }
            catch (Exception e)
            {
                throw new Exception("Could not get cycle types.", e);
            }
        }

        public virtual void UpdateGeometry()
        {
            // Derived cycles may override this method; the base version yields null when there is
            // no curve.
            CyclePoint = m_Curve == null ? null : m_Curve.StartPoint;
        }

        #region Nested type: CycleParams

        /// <summary>
        /// Maps a parameter name to the "CycleParam_" + name attribute of the owning cycle and
        /// reads Data.Attributes anew on each access.
        /// </summary>
        public class CycleParams
        {
            protected Cycle m_Cycle;

            public CycleParams(Cycle cycle)
            {
                m_Cycle = cycle;
            }

            /// <summary>
            /// Returns all effective attributes of the cycle, not only the CycleParam_ ones.
            /// </summary>
            public CAMAttributeCollection ParamList => m_Cycle.Data.Attributes.EffectiveAttributes;

            public object this[string paramName]
            {
                get
                {
                    // A missing parameter yields DBNull.Value rather than null, so a null check
                    // does not detect absence.
                    if (m_Cycle.Data.Attributes.Contains("CycleParam_" + paramName, false))
                        return m_Cycle.Data.Attributes.EffectiveAttributes["CycleParam_" + paramName].Value;

                    return DBNull.Value;
                }
                set
                {
                    // The first write adds the attribute with paramName as its third argument;
                    // later writes only replace the value.
                    if (!m_Cycle.Data.Attributes.Contains("CycleParam_" + paramName, false))
                        m_Cycle.Data.Attributes.Add("CycleParam_" + paramName, value, paramName);
                    else
                        m_Cycle.Data.Attributes.EffectiveAttributes["CycleParam_" + paramName].Value = value;
                }
            }

            public TValTyp GetValue<TValTyp>(string paramName)
            {
                if (m_Cycle.Data.Attributes.Contains("CycleParam_" + paramName, false))
                {
                    if (typeof(TValTyp) == typeof(double))
                        return (TValTyp) (object) Convert.ToDouble(
                            m_Cycle.Data.Attributes.EffectiveAttributes["CycleParam_" + paramName].Value);

                    var t = m_Cycle.Data.Attributes.EffectiveAttributes["CycleParam_" + paramName]?.Value?.GetType();
                    // Other target types parse stored strings through their public static
                    // one-argument Parse method, e.g. "True" with bool gives true; a type without
                    // such a method makes First throw.
                    if (t == typeof(string) && t != typeof(TValTyp))
                        return (TValTyp) typeof(TValTyp).GetMethods(BindingFlags.Public | BindingFlags.Static)
                            .Where(meth => meth.Name == "Parse" && meth.GetParameters().Length == 1).First().Invoke(null,
                                new[]
                                    {m_Cycle.Data.Attributes.EffectiveAttributes["CycleParam_" + paramName]?.Value});

                    // Otherwise the stored value is cast directly; a null value cast to a value
                    // type throws.
                    return (TValTyp) m_Cycle.Data.Attributes.EffectiveAttributes["CycleParam_" + paramName]?.Value;
                }

                // A missing parameter gives default(T): 0, false or null.
                return default;
            }
        }

        #endregion
    }
}
