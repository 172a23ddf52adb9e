/*
 * Splits one selected B-rep body into several bodies, one per face colour, and puts them in the
 * viewport in place of the original. The constructor sets up a one-step selection that takes a
 * single Brep, and OnSelectionChanged collects the picked Breps into m_Selection. On accept, Split
 * groups the first body's faces by their Color and builds one body per group. The groups are built
 * either by converting the faces to surfaces and stitching them, or by stitching the face subset
 * of the original body. Cancel only removes preview entities and shows the cursor again.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using System;
using System.Collections.Generic;
using System.Drawing;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.BrepOperations
{
    public class SplitBrepByCharacteristic : AGeometry3DCommand
    {
        /// <summary>
        /// Wires the command to the surface-modification UI with a context form and the basic side
        /// control, then defines its selection and creates an empty m_Selection before any
        /// selection event can reach it.
        /// </summary>
        public SplitBrepByCharacteristic() : base(true, true, false, typeof(SplitBrepByCharacteristic).Name, typeof(SplitBrepByCharacteristic).FullName, typeof(SplitBrepByCharacteristic).Name, String.Empty)
        {
            UIProvider = new UserControlSurfaceModificationCommand()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideBasicCommand),
                UseCommandSideControl = true,
            };

            // A single step in Single mode that filters entities to the Brep type only.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(new List<Type>()
                {
                    typeof(Brep),
                },SelectionModes.Single, selectionFilterType.Entity, Resources.Resources.sSelectBrep, 1),
            });

            m_Selection = new List<Entity>();
        }
        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {

        }

        /// <summary>
        /// Filled by OnSelectionChanged and never cleared in this class; Split reads only element
        /// 0.
        /// </summary>
        private List<Entity> m_Selection;
        /// <summary>
        /// Chooses which branch of Split runs; it starts as false.
        /// </summary>
        private bool m_RebuildSurfaces = false;
        private double m_RebuildTol;

        /// <summary>
        /// Removes the preview entities from the viewport and empties the list so a later call does
        /// nothing, then restores the cursor.
        /// </summary>
        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }
                m_PreviewEntities.Clear();
            }

            Viewport.CursorVisible = true;
        }

        /// <summary>
        /// With nothing selected, nothing happens. Otherwise every face of the body is bucketed by
        /// colour. Each bucket becomes a new entity, and the originals in the selection step are
        /// then removed.
        /// </summary>
        private void Split()
        {
            if (m_Selection.Count > 0)
            {
                // Faces sharing a Color land in one list, e.g. faces coloured red, red, blue give
                // two groups holding two faces and one face.
                var faceDict = new Dictionary<Color?, List<Brep.Face>>();

                var brep = (m_Selection[0] as Brep);
                // Runs before Faces is read, so the grouping works on the rebuilt body.
                brep.Rebuild(0.0, false);

                foreach (var face in brep.Faces)
                {
                    if (!faceDict.TryGetValue(face.Color, out var faces))
                    {
                        faces = new List<Brep.Face>();
                        faceDict.Add(face.Color, faces);
                    }

                    faces.Add(face);
                }

                if (m_RebuildSurfaces)
                {

                    foreach (var kvp in faceDict)
                    {
                        var surfaces = new List<Brep>();

                        foreach (var f in kvp.Value)
                        {
                            // One face may yield several surfaces, and each is turned into its own
                            // single-surface Brep before stitching.
                            var srfList = f.ConvertToSurface(null);

                            foreach (var s in srfList)
                            {
                                var srf = s.ConvertToBrep();
                                surfaces.Add(srf);
                            }
                        }

                        // Skips Stitch when a group produced no surfaces, so no empty body is
                        // added.
                        if (surfaces.Count > 0)
                        {
                            var stitchedBrep = BodyOperations.Stitch(surfaces, null, true, false, false);

                            // A key without a value falls back to the application's default B-rep
                            // colour from CADSettings.
                            if (kvp.Key != null)
                            {
                                stitchedBrep.Color = kvp.Key.Value;
                            }
                            else
                            {
                                stitchedBrep.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
                            }

                            // byEntity makes the viewport draw the colour stored on the body
                            // instead of its layer colour.
                            stitchedBrep.ColorMethod = colorMethodType.byEntity;

                            Viewport.Entities.Add(stitchedBrep);
                        }
                    }

                    // The originals are removed only after the new bodies are added, and the
                    // removal reads the selection step rather than m_Selection.
                    foreach (var item in SelectionSequence[0].Selection)
                    {
                        Viewport.Entities.Remove(item.Item as Entity);
                    }
                }
                else
                {
                    foreach (var kvp in faceDict)
                    {
                        // Builds each new body from the original brep plus just the faces of one
                        // colour group.
                        var newBrep = BodyOperations.Stitch(brep, kvp.Value, true);

                        if (kvp.Key != null)
                        {
                            newBrep.Color = kvp.Key.Value;
                        }
                        else
                        {
                            newBrep.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
                        }

                        newBrep.ColorMethod = colorMethodType.byEntity;

                        Viewport.Entities.Add(newBrep);
                    }

                    foreach (var item in SelectionSequence[0].Selection)
                    {
                        Viewport.Entities.Remove(item.Item as Entity);
                    }
                }

                // Regen updates the entities' display data, and Invalidate then asks for a redraw.
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }
        protected override void OnAccept(ref bool veto)
        {
            Split();
        }
        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }
        /// <summary>
        /// Only Brep entities are kept; because items are appended, earlier picks stay ahead of
        /// later ones and Split keeps using the first.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            foreach (var item in e.AddedItems)
            {

                var entity = item.Item as Entity;

                if (entity != null)
                {
                    if (entity is Brep)
                    {
                        m_Selection.Add(entity);
                    }
                }

            }
        }

        /// <summary>
        /// Without a visible viewport the command cancels itself; otherwise the selection sequence
        /// is bound to the viewport before it starts.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            SelectionSequence.Viewport = Viewport;
            SelectionSequence.Start();
        }
    }
}
