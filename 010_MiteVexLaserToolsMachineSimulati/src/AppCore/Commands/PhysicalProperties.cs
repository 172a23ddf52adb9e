/*
 * Reports the combined enclosed volume, centroid and surface area of the bodies picked in one pick
 * step. The constructor builds a step that accepts only Brep and Mesh entities. When the step
 * stops, Selection_OnStop hands the picked entities to Compute. Compute turns each body into a
 * mesh and adds it to shared volume and area accumulators. The totals go into a Properties object,
 * which is stored in Result and announced through ResultChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Attributes;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

using Serilog;

namespace MiteVex.LaserTools.AppCore.Commands
{
    /// <summary>
    /// Shows the physical properties of the picked bodies together: their enclosed volume, its
    /// centroid, and their surface area, computed on their tessellation (meshes as they are, Breps
    /// tessellated first).
    /// </summary>
    public class PhysicalProperties : AGeometry3DCommand, IAnalysisCommand
    {
        /// <summary>Chordal error of the tessellation the Breps are measured on.</summary>
        private const double TessellationTolerance = 0.01;

        /// <summary>
        /// Created once and reused on every run; OnStart wraps it in a new selection sequence each
        /// time.
        /// </summary>
        private readonly ASelectionStep m_Selection;

        public override CommandUIControl UIProvider { get; protected set; }

        public PhysicalProperties() : base(true, true, false,
        /* (0) Name                 */ typeof(PhysicalProperties).Name,
        /* (1) Tooltip              */ typeof(PhysicalProperties).FullName,
        /* (2) ToolBarButtonContent */ typeof(PhysicalProperties).Name,
        /* (3) Category             */ string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(AnalysisResultSC),
                UseCommandSideControl = true
            };

            // Type filtering happens in the pick step, but Compute still skips any entity it
            // cannot mesh.
            m_Selection = new EntityByTypeSelection(new[] { typeof(Brep), typeof(Mesh) }, SelectionModes.ByPick,
                selectionFilterType.Entity, Resources.Resources.sSelectBreps);
            m_Selection.OnStop += Selection_OnStop;
        }

        public object Result { get; private set; }

        public event EventHandler ResultChanged;

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do here
        }

        protected override void OnStart()
        {
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { m_Selection });
            SelectionSequence.App = App;
            SelectionSequence.Viewport = Viewport;
            SelectionSequence.ResetToStep(0, true);
        }

        protected override void OnCancel(ref bool veto)
        {
            SelectionSequence?.Cancel();
        }

        protected override void OnAccept(ref bool veto)
        {
            SelectionSequence?.Cancel();
        }

        private void Selection_OnStop(object sender, EventArgs e)
        {
            // An empty pick leaves Result as it was and raises no event.
            if (m_Selection.Selection.Count == 0) return;
            try
            {
                // OfType drops picked items that are not entities before they reach Compute.
                Result = Compute(m_Selection.Selection.Select(s => s.Item).OfType<Entity>());
                ResultChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // On failure Result keeps its earlier value and listeners are not notified.
                Log.Error(ex, "Error in " + GetType().Name + ".Selection_OnStop: " + ex.Message);
            }
        }

        /// <summary>
        /// The properties of the bodies together; entities that are neither meshes nor Breps are
        /// not counted.
        /// </summary>
        public static Properties Compute(IEnumerable<Entity> bodies)
        {
            // Both accumulators gather every body, so the totals and centroid describe all bodies
            // as one.
            var volume = new VolumeProperties();
            var area = new AreaProperties();
            int count = 0;
            foreach (Entity e in bodies)
            {
                // Meshes are used as they are, and only Breps are tessellated, with
                // TessellationTolerance as the chordal error.
                Mesh mesh = e as Mesh ?? (e as Brep)?.ConvertToMesh(TessellationTolerance, 0.1, Mesh.natureType.Plain, true);
                // Any other entity type gives null here and is skipped without raising the count.
                if (mesh == null) continue;
                volume.Add(mesh);
                area.Add(mesh);
                count++;
            }
            // BodyCount counts only the bodies that were actually measured, so it can be lower
            // than the number picked.
            return new Properties
            {
                BodyCount = count,
                Volume = volume.Volume,
                Centroid = volume.Centroid,
                SurfaceArea = area.Area
            };
        }

        /// <summary>What the side control shows.</summary>
        public class Properties
        {
            /// <summary>
            /// ReadOnly marks these values as not editable for a property grid showing the result.
            /// </summary>
            [ReadOnly(true)]
            public int BodyCount { get; set; }

            [ReadOnly(true)]
            public double Volume { get; set; }

            [ReadOnly(true)]
            [LocalizedDisplayName("sPropertyCentroid")]
            public Point3D Centroid { get; set; }

            [ReadOnly(true)]
            [LocalizedDisplayName("sPropertyArea")]
            public double SurfaceArea { get; set; }
        }
    }
}
