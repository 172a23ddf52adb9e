/*
 * Imports a DWG or DXF file into the sketch that is currently active, showing the imported
 * entities as a preview until the user accepts. OnStart cancels unless the active feature is a
 * Sketch. When editing an existing feature, it copies that feature's data and removes the entities
 * it previously owned from the sketch. The preview is rebuilt on each AfterReload event of the
 * feature. If no source file is set yet, a file dialog is opened instead. Accept writes the
 * feature into the sketch's features; both accept and cancel recompute the sketch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.Util;


namespace MiteVex.LaserTools.CAD.UI
{
	public class SketchACADImportCommand : CAD.Commands.AModelFeatureCommand<SketchACADImportFeature, SketchACADImportDefinition>
	{
		public SketchACADImportCommand()
			: this(null)
		{
		}

		public SketchACADImportCommand(object feature)
			: base(feature, "ACAD Import", typeof(SketchACADImportCommand).FullName, "ACAD Import")
		{
			UIProvider = new UserControlBaseUICommand
			{
				Command = this,
				UseCommandSideControl = true,
				SideControlType = typeof(SketchACADImportSC),
			};
		}

		public override CommandUIControl UIProvider { get; protected set; }

		public CAD.Features.Sketch Sketch { get; private set; }
		private List<string> m_AddedLayers = new List<string>();
		private List<string> m_AddedLineTypes = new List<string>();
		private List<string> m_AddedTextStyles = new List<string>();
		private List<string> m_AddedHatchPatterns = new List<string>();

		public void SelectACADFile()
		{
			// The third filter entry combines both extensions.
			var openFileDialog = new OpenFileDialog
			{
				Filter = "AutoCAD files (*.dwg)|*.dwg|DXF files (*.dxf)|*.dxf|Supported files (*.dwg, *.dxf)|*.dwg;*.dxf"
			};

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				Definition.SourceFile.Value = openFileDialog.FileName;
				// This method does not refresh the preview itself; OnStart subscribes
				// Feature_AfterReload for that.
				Feature.ReloadFile(false);
			}
		}

		public void UpdatePreview()
		{
			ClearPreview();
			// Preview entities are computed against the sketch plane's geometry. Regen runs before
			// Invalidate so the newly added entities are regenerated before they are drawn.
			var previewEnts = Feature.GetPreviewEntities(Sketch.Plane.Geometry);
			AddPreviewEntities(previewEnts, false);
			Viewport.Entities.Regen();
			Viewport.Invalidate();
		}

		private void Cleanup()
		{
			ClearPreview();
			Viewport.SelectionMgr.ClearSelection(false, true);
			Viewport.SelectionMgr.Mode = SelectionModes.Brep;
		}

		protected override void OnAccept(ref bool veto)
		{
			Cleanup();
			UpdateFeature(Sketch.Features);
			Sketch?.Compute();
		}

		protected override void OnCancel(ref bool veto)
		{
			Cleanup();
			// Cancel also recomputes the sketch, because OnStart may have removed the input
			// feature's entities from it.
			Sketch?.Compute();
		}

		protected override void OnStart()
		{

			if (Viewport == null || !Viewport.Visible)
			{
				Cancel(false);	// cancel command if user closed viewport
				return;
			}
			PrepareFeature("ACAD Import");

			// Sketch
			if (!(Model.Doc.ActiveFeature is CAD.Features.Sketch sketch))
			{
				Cancel(false);
				return;
			}

			Sketch = sketch;

			// m_InputFeature is non-null when an existing import is being edited; its owned
			// entities are removed before the feature recomputes them.
			if (m_InputFeature != null)
			{
				Feature.CopyData(m_InputFeature);

				// Remove entities from sketch before re-computing
				foreach (Entity ent in m_InputFeature.Entities.OwnedEntities)
					Sketch.RemoveEntity(ent, true);

				Sketch.SketchEntity.UpdateAndInvalidate();
			}

			Feature.AfterReload += new EventHandler(Feature_AfterReload);

			// Without a source file, the method returns without a preview. A preview then appears
			// only if a file is chosen and the feature reloads.
			if (string.IsNullOrEmpty(Definition.SourceFile))
			{
				SelectACADFile();
				return;
			}

			UpdatePreview();
		}

		private void Feature_AfterReload(object sender, EventArgs e)
		{
			UpdatePreview();
		}
	}
}
