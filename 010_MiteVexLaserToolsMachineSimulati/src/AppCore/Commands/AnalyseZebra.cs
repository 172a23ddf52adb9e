using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.AppCore.Commands
{
    /// <summary>
    /// Zebra analysis: shows the bodies of the viewport striped black and white by the angle between
    /// their surface normal and the view direction, so that breaks in the stripes show where the
    /// surface is not smooth. The stripes are preview entities, removed when the command ends.
    /// </summary>
    public class AnalyseZebra : AGeometry3DCommand
    {
        /// <summary>Angular width of one stripe, in radians.</summary>
        private const double StripeWidth = Math.PI / 18;

        /// <summary>Chordal error of the tessellation the Breps are striped on.</summary>
        private const double TessellationTolerance = 0.01;

        public override CommandUIControl UIProvider { get; protected set; }

        public AnalyseZebra() : base(true, true, false,
        /* (0) Name                 */ typeof(AnalyseZebra).Name,
        /* (1) Tooltip              */ typeof(AnalyseZebra).FullName,
        /* (2) ToolBarButtonContent */ typeof(AnalyseZebra).Name,
        /* (3) Category             */ string.Empty)
        {
            UIProvider = new CommandUIControl();
        }

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do here
        }

        protected override void OnStart()
        {
            Camera camera = Viewport.ActiveViewport.Camera;
            Vector3D view = Vector3D.Subtract(camera.Target, camera.Location);
            if (view.Length == 0) view = new Vector3D(0, 0, -1);
            view.Normalize();

            foreach (Entity ent in Viewport.Entities.ToList())
            {
                if (!ent.Visible) continue;
                Mesh mesh = ent as Mesh ?? (ent as Brep)?.ConvertToMesh(TessellationTolerance, 0.1, Mesh.natureType.Plain, true);
                if (mesh == null) continue;
                foreach (Mesh stripes in Stripes(mesh, view))
                    AddPreviewEntity(stripes);
            }
            Viewport.Invalidate();
        }

        protected override void OnCancel(ref bool veto)
        {
            ClearPreview();
        }

        protected override void OnAccept(ref bool veto)
        {
            ClearPreview();
        }

        /// <summary>
        /// The mesh's triangles split into a black and a white mesh by the stripe their normal's
        /// angle to the view direction falls in.
        /// </summary>
        public static Mesh[] Stripes(Mesh mesh, Vector3D view)
        {
            var black = new List<IndexTriangle>();
            var white = new List<IndexTriangle>();
            Point3D[] v = mesh.Vertices;
            foreach (IndexTriangle t in mesh.Triangles)
            {
                Vector3D n = Vector3D.Cross(Vector3D.Subtract(v[t.V2], v[t.V1]), Vector3D.Subtract(v[t.V3], v[t.V1]));
                if (n.Length == 0) continue;
                n.Normalize();
                double angle = Vector3D.AngleBetween(n, view);
                if (((int)Math.Floor(angle / StripeWidth)) % 2 == 0) black.Add(t);
                else white.Add(t);
            }
            return new[]
            {
                new Mesh(v, black) { Color = Color.Black, ColorMethod = colorMethodType.byEntity },
                new Mesh(v, white) { Color = Color.White, ColorMethod = colorMethodType.byEntity }
            };
        }
    }
}
