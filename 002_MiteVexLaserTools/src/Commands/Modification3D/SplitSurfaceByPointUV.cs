/*
 * Splits the first surface the user selects in the U direction at a fixed point and replaces it in
 * the viewport with the two resulting surfaces. The split is done directly in the selection
 * handler, and any exception from it is shown in a message box. Cancelling only removes preview
 * entities.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Modification3D
{
	public class SplitSurfaceByPointUV : AGeometry3DCommand
	{
		#region Attributes *****************************************************
		/// <summary>
		/// Assigned once and never cleared in this class, so after the first surface, even one
		/// whose split threw, further selections are ignored.
		/// </summary>
		Surface m_SplitSurface;
		#endregion
		#region Constructors ***************************************************
		public SplitSurfaceByPointUV() : base(true, true, false, "Split surface by point along UV", typeof(SplitSurfaceByPointUV).FullName, null, string.Empty)
		{
			UIProvider = new CommandUIControl
			{
				ContextFormType = typeof(DefaultCommandContextForm),
				UseContextForm = true
			};
		}
		#endregion
		#region Properties *****************************************************

		public override CommandUIControl UIProvider { get; protected set; }
		#endregion
		#region Methods ********************************************************
		public override void Add3DPoint(double x, double y, double z)
		{
		}

		private void Cleanup()
		{
			if (m_PreviewEntities != null)
			{
				foreach (Entity item in m_PreviewEntities)
				{
					Viewport.Entities.Remove(item);
				}

				m_PreviewEntities.Clear();
			}
		}

		protected override void OnCancel(ref bool veto)
		{
			Cleanup();
		}

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			if (m_SplitSurface == null)
			{
				if (e.AddedItems.Count > 0 && e.AddedItems[0].Item is Surface)
				{
					m_SplitSurface = e.AddedItems[0].Item as Surface;

					try
					{
						// The split point is always the origin, not a location the user picked.
						m_SplitSurface.SplitByU(new Point3D(0, 0, 0), out Surface fstParam, out Surface sndParam);

						// The source is removed only after SplitByU returns. If the split throws,
						// the viewport is left unchanged.
						Viewport.Entities.Remove(m_SplitSurface);
						Viewport.Entities.Add(sndParam);
						Viewport.Entities.Add(fstParam);
						// Requests a redraw and regenerates the root block's entities so the new
						// halves display.
						Viewport.Invalidate();
						Viewport.RootBlock.Entities.Regen();
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message, Resources.Resources.sAppTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);
					}
				}
			}
		}

		protected override void OnStart()
		{
			// Only a single object can be picked at a time.
			Viewport.SelectionMgr.Mode = SelectionModes.OneObject;
		}
		#endregion

		#region Events *********************************************************
		public event EventHandler BodySelectionChanged;
		public event EventHandler ThicknessUnderCursorChanged;

		#endregion

	}
}
