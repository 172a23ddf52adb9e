/*
 * A side panel that edits a helix-on-surface feature and previews each change. Every editor
 * handler writes its value into Command.FeatureDefinition and then calls Command.UpdatePreview,
 * except the alpha slider, which only repaints the viewport. The vertex grid is bound to a local
 * BindingList that FillVertexGrid keeps in step with FeatureDefinition.ControlVertices, both at
 * setup and whenever the feature raises VerticesChanged. The focused grid row selects the vertex
 * whose offsets appear in the vertex offsets group. Most handlers reach the feature through
 * Command, which OnCommandSet fills in, and they catch every exception, so anything that throws
 * leaves the feature unchanged without a message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.Commands.Curves3D;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.UserControls.SideControls
{
	/// <summary>Side control for HelixOnSurfaceFeatureCommand</summary>
	public partial class SCHelixOnSurface : CommandSideControlBase
	{
		/// <summary>
		/// Mirror of the feature's control vertices and data source of the grid, so a list index
		/// equals a data-source row index.
		/// </summary>
		private BindingList<HelixVertex> m_VerticesList;
		/// <summary>
		/// Context-menu entry whose Tag carries the data-source index of the vertex to remove, set
		/// in the popup handler and read back on click.
		/// </summary>
		private DXMenuItem m_DeleteVertexItem;

		/// <summary>Ctor</summary>
		public SCHelixOnSurface() : base()
		{
			InitializeComponent();

			m_VerticesList = new BindingList<HelixVertex>();
			m_VerticesGrid.DataSource = m_VerticesList;

			m_DeleteVertexItem = new DXMenuItem("Remove");
			m_DeleteVertexItem.Click += M_DeleteVertexItem_Click;
		}

		/// <summary>Associated command</summary>
		public HelixOnSurface Command => m_Command as HelixOnSurface;

		/// <summary>
		/// Reloads the grid each time the feature reports that its vertex set changed.
		/// </summary>
		private void Feature_VerticesChanged(object sender, System.EventArgs e)
		{
			FillVertexGrid();
		}

		/// <summary>
		/// Updates the list in place: overlapping slots are overwritten, extra vertices are
		/// appended and surplus rows are cut from the end. Example: 5 rows and 3 vertices leave the
		/// first loop at i = 3, skip the second loop, and the while loop removes index 3 twice,
		/// leaving 3 rows.
		/// </summary>
		private void FillVertexGrid()
		{
			try
			{
				int i = 0;
				HelixVertex[] verts = Command.FeatureDefinition.ControlVertices;
				for (; i < Math.Min(m_VerticesList.Count, verts.Length); i++)
				{
					// Existing vertex (less ops than remove+add)
					m_VerticesList[i] = verts[i];
				}
				for (; i < verts.Length; i++)
				{
					// More vertices than before - add the rest
					m_VerticesList.Add(verts[i]);
				}
				while (m_VerticesList.Count > i)
				{
					// Less vertices than before
					m_VerticesList.RemoveAt(i);
				}
				m_VerticesGrid.RefreshDataSource();
			}
			catch { }
		}

		/// <summary>
		/// The Tag must already hold an int index; if it does not, the cast throws and the catch
		/// skips the removal.
		/// </summary>
		private void M_DeleteVertexItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				int handle = (int)m_DeleteVertexItem.Tag;
				Command.FeatureDefinition.RemoveControlVertex(m_VerticesList[handle]);
				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_DIHeightOffset_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Command.FeatureDefinition.HeightOffset = m_DIHeightOffset.Value;

				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_DIMaxAngleStep_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Command.FeatureDefinition.MaxAngleStepDeg = m_DIMaxAngleStep.Value;

				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_DIRadiusOffset_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Command.FeatureDefinition.RadiusOffset = m_DIRadiusOffset.Value;

				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_DIRevolutions_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The editor takes whole numbers only, and the cast truncates any fraction, so 2.7
				// becomes 2 revolutions.
				Command.FeatureDefinition.Revolutions = (int)m_DIRevolutions.Value;

				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_TBCAlpha_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The slider runs from 0 to 255; only the mesh display changes, so a repaint is
				// enough and no preview is rebuilt.
				Command.MeshAlpha = m_TBCAlpha.Value;
				Command.Viewport.Invalidate();
			}
			catch { }
		}

		private void m_ToggleClockwise_Toggled(object sender, System.EventArgs e)
		{
			try
			{
				Command.FeatureDefinition.Clockwise = m_ToggleClockwise.IsOn;

				Command.UpdatePreview();
			}
			catch { }
		}

		/// <summary>
		/// Reads the first selected row; the grid handle is mapped to a list index because handles
		/// and data-source indices need not match.
		/// </summary>
		private void m_VerticesGridView_Click(object sender, System.EventArgs e)
		{
			try
			{
				int[] rows = m_VerticesGridView.GetSelectedRows();

				if ((rows == null) || (rows.Length == 0))
				{
					Command.FocusedVertexIndex = -1;
				}

				// Map view handle -> data source index before updating preview
				int idx = m_VerticesGridView.GetDataSourceRowIndex(rows[0]);

				Command.FocusedVertexIndex = idx;
				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_VerticesGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// The returned vertex is not used here.
			GetCurrentVertex(e.FocusedRowHandle);
			int idx = m_VerticesGridView.GetDataSourceRowIndex(e.FocusedRowHandle);
			Command.FocusedVertexIndex = idx;
			// Offsets are loaded after FocusedVertexIndex is set, so the offset editors show the
			// newly focused vertex.
			UpdateVertexOffsetUI();
			Command.UpdatePreview();
		}

		private void m_VerticesGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			try
			{
				if (e.MenuType == GridMenuType.Row)
				{
					int idx = m_VerticesGridView.GetDataSourceRowIndex(e.HitInfo.RowHandle);
					// Only inner vertices get the Remove item: with 4 vertices, indices 1 and 2
					// qualify and the first and last never do.
					if ((idx > 0) && (idx != m_VerticesList.Count - 1))
					{
						e.Menu.Items.Add(m_DeleteVertexItem);
						m_DeleteVertexItem.Tag = idx;
					}
				}
			}
			catch { }
		}

		private void SCHelixOnSurface_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
		{
			// The alpha slider is usable only while the first selection step holds at least one
			// entity.
			m_TBCAlpha.Enabled = Command.SelectionSequence[0].Selection.Count > 0;
		}

		protected override void OnCommandSet()
		{
			base.OnCommandSet();

			try
			{
				// BeginUpdate pairs with the EndUpdate in finally, so layout updates resume even
				// if loading a value throws.
				m_LayoutControl.BeginUpdate();

				m_DIMaxAngleStep.Value = Command.FeatureDefinition.MaxAngleStepDeg;
				m_DIRevolutions.Value = Command.FeatureDefinition.Revolutions;
				m_DIRadiusOffset.Value = Command.FeatureDefinition.RadiusOffset;
				m_DIHeightOffset.Value = Command.FeatureDefinition.HeightOffset;
				m_DIEndExtension.Value = Command.FeatureDefinition.EndExtension;
				m_DIStartExtension.Value = Command.FeatureDefinition.StartExtension;
				m_ToggleClockwise.IsOn = Command.FeatureDefinition.Clockwise;
				m_UCSelectionSequence.Sequence = Command.SelectionSequence;
				m_TBCAlpha.Enabled = (Command.TargetObject != null);

				// The grid is filled before the VerticesChanged subscription, so the first fill
				// comes from here and later fills come from the event.
				FillVertexGrid();
				Command.FeatureDefinition.VerticesChanged += Feature_VerticesChanged;

				Command.SelectionSequence[0].OnSelectionChanged += SCHelixOnSurface_OnSelectionChanged;

				m_LayoutControl.LayoutChanged();
			}
			catch { }
			finally
			{
				m_LayoutControl.EndUpdate();
			}
		}

		private void m_DIStartExtension_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Command.FeatureDefinition.StartExtension = m_DIStartExtension.Value;
				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_DIEndExtension_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Command.FeatureDefinition.EndExtension = m_DIEndExtension.Value;
				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_VerticesGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			try
			{
				Command.UpdatePreview();
			}
			catch { }
		}

		/// <summary>
		/// Only the sign of rowHandle is checked; the vertex returned is the one at the focused
		/// row, looked up through its data-source index.
		/// </summary>
		private HelixVertex GetCurrentVertex(int rowHandle)
		{
			if (rowHandle < 0)
				return null;

			int idx = m_VerticesGridView.GetDataSourceRowIndex(m_VerticesGridView.FocusedRowHandle);
			if (idx < 0)
				return null;

			return m_VerticesList[idx];
		}

		private void UpdateVertexOffsetUI()
		{
			try
			{
				// The group stays disabled unless a vertex is found and its offsets load without
				// an exception.
				m_LCGVertexOffsets.Enabled = false;
				HelixVertex vert = GetCurrentVertex(m_VerticesGridView.FocusedRowHandle);
				if (vert == null)
				{
					return;
				}

				Vector3D offsets = Command.FeatureDefinition.GetVertexOffsetValues(vert);
				// The offset vector packs radius in X, rotation in Y and height in Z; the setters
				// below write the same three values back one at a time.
				m_DIVertexRadiusOffset.Value = offsets.X;
				m_DIVertexRotationOffset.Value = offsets.Y;
				m_DIVertexHeightOffset.Value = offsets.Z;

				m_LCGVertexOffsets.Enabled = true;
			}
			catch { }
		}

		private void m_DIVertexRotationOffset_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				HelixVertex vert = GetCurrentVertex(m_VerticesGridView.FocusedRowHandle);
				if (vert == null)
				{
					return;
				}

				// The rotation offset is passed as a whole number, so any fraction is dropped.
				Command.FeatureDefinition.SetVertexRotationOffset(vert, (int)m_DIVertexRotationOffset.Value);
				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_DIVertexHeightOffset_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				HelixVertex vert = GetCurrentVertex(m_VerticesGridView.FocusedRowHandle);
				if (vert == null)
				{
					return;
				}

				Command.FeatureDefinition.SetVertexHeightOffset(vert, m_DIVertexHeightOffset.Value);
				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_DIVertexRadiusOffset_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				HelixVertex vert = GetCurrentVertex(m_VerticesGridView.FocusedRowHandle);
				if (vert == null)
				{
					return;
				}

				Command.FeatureDefinition.SetVertexRadiusOffset(vert, m_DIVertexRadiusOffset.Value);
				Command.UpdatePreview();
			}
			catch { }
		}

		private void m_VerticesGridView_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
		{
			HelixVertex vertex = GetCurrentVertex(e.RowHandle);
			// The feature decides whether a vertex may be deleted; a refused delete is cancelled
			// so the grid keeps the row.
			if (!Command.FeatureDefinition.CanDelete(vertex))
			{
				e.Cancel = true;
				return;
			}
			// The feature and the local list are both updated here, so the grid's own removal is
			// not needed.
			Command.FeatureDefinition.RemoveControlVertex(vertex);
			m_VerticesList.Remove(vertex);
			// The list already reflects the removal, so the grid must not delete another row.
			e.Cancel = true;
			Command.UpdatePreview();
		}

		private void m_VerticesGridView_RowDeleted(object sender, RowDeletedEventArgs e)
		{

		}

		private void m_VerticesGrid_KeyUp(object sender, KeyEventArgs e)
		{
			// Delete works only on a real row, since negative handles mean no data row has focus.
			if (e.KeyCode == Keys.Delete && m_VerticesGridView.FocusedRowHandle >= 0)
			{
				m_VerticesGridView.DeleteRow(m_VerticesGridView.FocusedRowHandle);
			}
		}
	}
}
