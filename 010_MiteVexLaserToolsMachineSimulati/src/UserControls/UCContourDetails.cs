/*
 * Shows one contour in a layout: its edges and faces in two trees, its total length, start and end
 * positions, overlap value and method, fix-start and fix-end toggles, ramping settings and a state
 * label, and writes user edits back to the contour. Setting Contour passes it to the view model
 * and runs RefreshContourData, which sets editor ranges, toggles, the overlap-method binding, the
 * state label and both trees while m_Updating is set. Setting Command binds the position, length
 * and overlap editors to the view model through the command's document. View-model changes ask the
 * command to recompute start and end points and refresh the label. Layout updates, group expand
 * changes and ramping toggles all raise Changed.
 */
using MiteVex.LaserTools.Core.Help;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.Bindings;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.Resources;
using SelectedFace = devDept.Eyeshot.SelectedFace;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
	public partial class UCContourDetails : XtraUserControl
	{
        /// <summary>
        /// Its Document feeds the unit bindings built in OnCommandSet; ContourCommand is this same
        /// object cast to IContourCommand.
        /// </summary>
        private ACommand m_Command;

		/// <summary>
		/// Created once for the control's lifetime; the editors bind to it and only the Contour it
		/// holds is swapped.
		/// </summary>
		private ContourViewModel  m_ContourVM = new ContourViewModel();
        private bool m_EdgeTreeVisible = true;
        private bool m_FaceTreeVisible = true;
        private bool m_RampingEnabled;
        private bool m_SelectButtonVisible = true;
        private Contour m_Contour;
        private CAMGeometryEdge m_FocusedEdge;
        private SelectedFace m_FocusedFace;
        private ContourOverlapMethodModel m_ContourOverlapMethodModel;
        /// <summary>
        /// Set only inside RefreshContourData; while true, focus setters raise no events,
        /// view-model changes are ignored and a nested refresh returns at once.
        /// </summary>
        private bool m_Updating;
        

        public UCContourDetails()
		{
			InitializeComponent();

            // Every OverlapMethod value goes into the combo as the enum itself; FormatEditValue
            // turns it into translated text for display.
            m_CBEContourOverlapMethod.Properties.Items.AddRange(Enum.GetValues(typeof(OverlapMethod)));
            
            HelpManager.SetSuperTooltips(this);

            // Setting true first makes the next assignment a real change to collapsed, whatever
            // the designer state; the ramping group starts collapsed.
            m_LCGRampingSettings.Expanded = true;
            m_LCGRampingSettings.Expanded = false;

            m_ContourVM.PropertyChanged += OnContourVMPropertyChanged;
            // The handler unsubscribes itself, so it runs on the first Load only.
            Load += UCContourDetails_Load;

            m_Layout.LayoutUpdate += M_Layout_LayoutUpdate;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public ACommand Command
		{
            get => m_Command;
            set
            {
                // Assigning the same command again returns here, so its bindings are not rebuilt.
                if (m_Command == value)
                {
                    return;
                }

                m_Command = value;

                OnCommandSet();
            }
        }

        /// <summary>
        /// Null when the command does not implement IContourCommand; every call through it uses ?.
        /// and is then skipped.
        /// </summary>
        public IContourCommand ContourCommand => m_Command as IContourCommand;
        public Contour Contour
		{
			get => m_Contour;
			// Unlike Command, this setter refreshes even when the same contour is assigned again.
			set
			{
                m_Contour = value;
				m_ContourVM.Contour = value;
                RefreshContourData();
			}
		}

		public bool EdgesTreeVisible
		{
			get => m_EdgeTreeVisible;
			set
			{
				m_EdgeTreeVisible = value;
                UpdateControlVisibility();
			}
		}

		public bool FacesTreeVisible
		{
			get => m_FaceTreeVisible;
			set
			{
				m_FaceTreeVisible = value;
                UpdateControlVisibility();
            }
		}

		public CAMGeometryEdge FocusedEdge
		{
			get => m_FocusedEdge;
			set
			{
				// The event fires only on a real change and never during RefreshContourData, so
				// rebuilding the trees stays silent.
				if (m_FocusedEdge != value)
				{
					m_FocusedEdge = value; 
                    if(!m_Updating)
                    {
						FocusedEdgeChanged?.Invoke(this, EventArgs.Empty);
					}
                }
			}
		}

		public SelectedFace FocusedFace
		{
			get => m_FocusedFace;
			set
			{
				if (m_FocusedFace != value)
				{
					m_FocusedFace = value;
					if(!m_Updating)
					{
						FocusedFaceChanged?.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool SelectButtonsVisible
		{
			get => m_SelectButtonVisible;
			set
			{
				m_SelectButtonVisible = value;
                UpdateControlVisibility();
            }
		}

		public bool RampingEnabled
		{
			get => m_RampingEnabled;
			set
			{
				m_RampingEnabled = value;
				// Disabling collapses the group before UpdateControlVisibility hides it, so it is
				// collapsed if ramping is enabled again.
				if(value == false)
				{
					m_LCGRampingSettings.Expanded = false;
				}
				UpdateControlVisibility();
				RaiseResizableChanged();
			}
		}

		public bool GeometryExpanded
		{
			get => m_LCGContourGeometry.Expanded;
			set => m_LCGContourGeometry.Expanded = value;
		}

		public bool RampingExpanded
		{
			get => m_LCGRampingSettings.Expanded;
			set => m_LCGRampingSettings.Expanded = value;
		}

        /// <summary>
        /// Stored only; the child control receives it when UpdateSettings or UpdateUI runs.
        /// </summary>
        public RampingSettings RampingSettings { get; set; }

        public event EventHandler Changed;
		public event EventHandler FocusedEdgeChanged;
		public event EventHandler FocusedFaceChanged;

        public IEnumerable<CAMGeometryEdge> GetSelectedEdges()
        {
            // Lazily evaluated, so it reflects the tree selection at enumeration time; nodes whose
            // Tag is not an edge are skipped.
            return m_TreeContourEdges.Selection.Where(tln => tln.Tag is CAMGeometryEdge).Select(tln => tln.Tag as CAMGeometryEdge);
        }

        public IEnumerable<SelectedFace> GetSelectedFaces()
        {
            return m_TreeContourFaces.Selection.Where(tln => tln.Tag is SelectedFace).Select(tln => tln.Tag as SelectedFace);
        }

        private void OnCommandSet()
        {
            // With no command or no document nothing is bound, and the previous bindings stay in
            // place.
            if(m_Command?.Document == null)
            {
                return;
            }

            // Each editor's bindings are cleared first so that setting a new command replaces the
            // binding instead of adding a second one.
            m_DIContourLength.DataBindings.Clear();
            // Length is read-only, so it uses mode Never and never writes back; the three bindings
            // below push edits into the view model as they change.
            m_DIContourLength.DataBindings.Add(new LinearUnitsBinding("Value", m_ContourVM, nameof(ContourViewModel.TotalLength), DataSourceUpdateMode.Never, m_Command.Document));

            m_DIContourStartPos.DataBindings.Clear();
            m_DIContourStartPos.DataBindings.Add(new LinearUnitsBinding("Value", m_ContourVM, nameof(ContourViewModel.StartPointLength), DataSourceUpdateMode.OnPropertyChanged, m_Command.Document));

            m_DIContourEndPos.DataBindings.Clear();
            m_DIContourEndPos.DataBindings.Add(new LinearUnitsBinding("Value", m_ContourVM, nameof(ContourViewModel.EndPointLength), DataSourceUpdateMode.OnPropertyChanged, m_Command.Document));
            
            m_DIContourOverlap.DataBindings.Clear();
            m_DIContourOverlap.DataBindings.Add(new LinearUnitsBinding("Value", m_ContourVM, nameof(ContourViewModel.OverlapValue), DataSourceUpdateMode.OnPropertyChanged, m_Command.Document));

            m_UCRampingSettings.Command = m_Command;
        }

        private void OnContourVMPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(m_Updating) 
            {
                return;
            }

            switch (e.PropertyName)
            {
				// StartPointLength falls through to the EndPointLength case, so a change to either
				// position gets the same handling.
				case nameof(ContourViewModel.StartPointLength):
                
                case nameof(ContourViewModel.EndPointLength):
                    ContourCommand?.UpdateContourStartEndPoints(true);
                    UpdateContourStateData();
                    break;
                case nameof(ContourViewModel.OverlapValue):
                    ContourCommand?.UpdateContourStartEndPoints(true);
					UpdateContourStateData();
					break;
            }
        }

        public void UpdateSettings()
		{
			m_UCRampingSettings.Settings = this.RampingSettings;
			m_UCRampingSettings.UpdateSettings();
        }

		public void UpdateUI()
		{
            m_UCRampingSettings.Settings = this.RampingSettings;
            this.m_UCRampingSettings.UpdateUI();
        }

		public void RefreshContourData()
		{
			// Returning here keeps a refresh triggered from inside a refresh from running twice.
			if(m_Updating) return;

			m_Updating = true;
			
			try
			{
				// A null contour disables the whole control; the trees are then cleared and the
				// label reads "No contour".
				Enabled = Contour != null;
				if(Contour != null)
				{
					// An infinite bound is replaced by 0; for example MinPointLength of negative
					// infinity and MaxPointLength of 120 give a range of 0 to 120.
					m_DIContourStartPos.MinValue = double.IsInfinity(Contour.MinPointLength) ? 0 : Contour.MinPointLength;
					m_DIContourStartPos.MaxValue = double.IsInfinity(Contour.MaxPointLength) ? 0 : Contour.MaxPointLength;
					m_DIContourEndPos.MinValue = double.IsInfinity(Contour.MinPointLength) ? 0 : Contour.MinPointLength;
					m_DIContourEndPos.MaxValue = double.IsInfinity(Contour.MaxPointLength) ? 0 : Contour.MaxPointLength;

                    // Changing Checked raises CheckedChanged, which writes the same value back to
                    // the contour.
                    m_CBFixEnd.Checked = Contour.EndPointFixed;
					m_CBFixStart.Checked = Contour.StartPointFixed;

                    // A fresh model and binding each refresh make the combo read and write the
                    // current contour rather than an earlier one.
                    m_ContourOverlapMethodModel = new ContourOverlapMethodModel(Contour);

                    m_CBEContourOverlapMethod.DataBindings.Clear();
					m_CBEContourOverlapMethod.DataBindings.Add(new Binding("EditValue", m_ContourOverlapMethodModel, nameof(ContourOverlapMethodModel.Method)));
                }

                UpdateContourStateData();
                RebuildTrees();
            }
			catch
			{}
			finally
			{
				// The guard is cleared even when an exception ended the refresh partway through.
				m_Updating = false;
			}

        }
        
        private void m_DIContourEndPos_Leave(object sender, EventArgs e)
        {
        }

        private void m_DIContourEndPos_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void m_DIContourStartPos_Leave(object sender, EventArgs e)
        {
        }

        private void m_DIContourStartPos_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void m_TreeContourEdges_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			CAMGeometryEdge cameEdge = null;

			// No focused node, or a node whose Tag is not an edge, sets FocusedEdge to null.
			if(m_TreeContourEdges.FocusedNode != null)
			{
				cameEdge = m_TreeContourEdges.FocusedNode.Tag as CAMGeometryEdge;
			}

			this.FocusedEdge = cameEdge;
        }

		private void m_TreeContourEdges_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			var tree = sender as DevExpress.XtraTreeList.TreeList;

			var hInfo = tree.CalcHitInfo(e.Location);

			// The popup opens only for a right-click on a row cell, not on empty tree space.
			if (hInfo.InRowCell)
			{
				m_PopupMenuEdges.ShowPopup(tree.PointToScreen(e.Location));
			}
		}

		private void m_TreeContourFaces_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			SelectedFace selectedFace = null;

			if(m_TreeContourFaces.FocusedNode != null)
			{
				selectedFace = m_TreeContourFaces.FocusedNode.Tag as SelectedFace;
			}

			this.FocusedFace = selectedFace;
        }

		private void RebuildTrees()
		{
			// Updates, selection and node reloads stay locked on both trees until all nodes are
			// added, then unlock in reverse order.
			m_TreeContourEdges.BeginUpdate();
			m_TreeContourFaces.BeginUpdate();

			m_TreeContourEdges.BeginSelection();
			m_TreeContourFaces.BeginSelection();

			m_TreeContourEdges.LockReloadNodes();
			m_TreeContourFaces.LockReloadNodes();

			m_TreeContourEdges.Nodes.Clear();
			m_TreeContourFaces.Nodes.Clear();

			if(Contour != null)
			{
				for(int i = 0; i < Contour.Edges.Count; ++i)
				{
					// Each node is labelled with a resource word and a 1-based index, and its Tag
					// holds the edge that the selection getters and focus handlers read back.
					var node = m_TreeContourEdges.AppendNode(new object[] { $"{Resources.Resources.sCAMEdge} {i + 1}" }, -1, Contour.Edges[i]);
				}

				for(int i = 0; i < Contour.Faces.Count; ++i)
				{
					var node = m_TreeContourFaces.AppendNode(new object[] { $"{Resources.Resources.sCAMFace} {i+1}"}, -1, Contour.Faces[i]);
				}
			}


			m_TreeContourEdges.UnlockReloadNodes();
			m_TreeContourFaces.UnlockReloadNodes();

			m_TreeContourEdges.EndSelection();
			m_TreeContourFaces.EndSelection();

			m_TreeContourEdges.EndUpdate();
			m_TreeContourFaces.EndUpdate();
		}

		private void UpdateContourStateData()
		{
			if(Contour != null)
			{
				// Partial disables the overlap editors, while Complete and Overlap enable them;
				// any other state leaves the label and editors as they were.
				switch(Contour.State)
				{
					case ContourState.Partial:
						m_LblContourState.Text = Resources.Resources.sCAMContourStatePartial;
						m_CBEContourOverlapMethod.Enabled = false;
						m_DIContourOverlap.Enabled = false;
						break;
					case ContourState.Complete:
						m_LblContourState.Text = Resources.Resources.sCAMContourStateComplete;
						m_CBEContourOverlapMethod.Enabled = true;
						m_DIContourOverlap.Enabled = true;
						break;	
					case ContourState.Overlap:
						m_LblContourState.Text = Resources.Resources.sCAMContourStateOverlap;
						m_CBEContourOverlapMethod.Enabled = true;
						m_DIContourOverlap.Enabled = true;
						break;
				}
			}
			else
			{
				m_LblContourState.Text = "No contour";
			}
        }

        private void UpdateControlVisibility()
        {
			m_LCITreeEdges.Visibility = EdgesTreeVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// A select button shows only when its tree is also visible.
			m_LCISelectEdges.Visibility = EdgesTreeVisible && SelectButtonsVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			m_LCITreeFaces.Visibility = FacesTreeVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			m_LCISelectFaces.Visibility = FacesTreeVisible && SelectButtonsVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
			m_LCGRampingSettings.Visibility = RampingEnabled ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			m_Layout.LayoutChanged();
        }

		private void m_BBIContEndToEdgeEnd_ItemClick(object sender, ItemClickEventArgs e)
		{
            // The values 0, 0.5 and 1 name the start, middle and end of the focused edge; the
            // start items below use the same mapping.
            SetContourEndToSelectedEdge(1);
        }

		private void m_BBIContEndToEdgeMid_ItemClick(object sender, ItemClickEventArgs e)
		{
            SetContourEndToSelectedEdge(0.5);
        }

		private void m_BBIContEndToEdgeStart_ItemClick(object sender, ItemClickEventArgs e)
		{
            SetContourEndToSelectedEdge(0);
        }

		private void m_BBIContStartToEdgeEnd_ItemClick(object sender, ItemClickEventArgs e)
		{
            SetContourStartToSelectedEdge(1);
        }

		private void m_BBIContStartToEdgeMid_ItemClick(object sender, ItemClickEventArgs e)
		{
            SetContourStartToSelectedEdge(0.5);
        }

		private void m_BBIContStartToEdgeStart_ItemClick(object sender, ItemClickEventArgs e)
		{
            SetContourStartToSelectedEdge(0);
        }

        private void m_SBSelectContourStart_Click(object sender, EventArgs e)
        {
			ContourCommand?.StartContourStartSelection();
		}

		private void m_SBSelectContourEnd_Click(object sender, EventArgs e)
        {
			ContourCommand?.StartContourEndSelection();
		}

		private void SetContourStartToSelectedEdge(double paramOnEdge)
		{
			// Returns without a change when there is no contour, no focused node or no edge in the
			// node's Tag.
			if(Contour == null) return;


			TreeListNode tln = m_TreeContourEdges.FocusedNode;
			if(tln == null) return;

			CAMGeometryEdge paramEdge = tln.Tag as CAMGeometryEdge;
			if(paramEdge == null) return;

			double startLength = Contour.GetLengthOnEdge(paramEdge, paramOnEdge);

			Contour.StartPointLength = startLength;
        }
		
		private void SetContourEndToSelectedEdge(double paramOnEdge)
		{
			if(Contour == null) return;

			TreeListNode tln = m_TreeContourEdges.FocusedNode;
			if(tln == null) return;

			CAMGeometryEdge paramEdge = tln.Tag as CAMGeometryEdge;
			if(paramEdge == null) return;

			// The contour counts as closed when the first edge's start and the last edge's end lie
			// within 0.01 of each other.
			var isClosed = Contour.Edges.First().GetStartPoint().DistanceTo(Contour.Edges.Last().GetEndPoint()) < 0.01;

			double endLength = Contour.GetLengthOnEdge(paramEdge, paramOnEdge);

			// On a closed contour an end at or before the start, within 0.001, moves one lap
			// ahead: with TotalLength 100, StartPointLength 80 and an edge position of 30, the end
			// becomes 130.
			if(isClosed && endLength <= Contour.StartPointLength + 0.001)
			{
				endLength = endLength + Contour.TotalLength;
			}

			// On an open contour the same case gives 30, which is not after 80, so a message is
			// shown and EndPointLength stays unchanged.
			if(endLength > Contour.StartPointLength)
			{
				Contour.EndPointLength = endLength;					
			}
			else
			{
				XtraMessageBox.Show(Resources.Resources.sCAMOpenContourStartEndMessage1);
			}
        }

		private void m_DIContourEndPos_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Minus removes one lap only while the end stays after the start: end 150, total 100,
			// start 20 gives 50; end 110 would give 10 and is ignored. Plus always adds one lap.
			if(e.Button.Kind == ButtonPredefines.Minus)
			{
				var newEndPos = Contour.EndPointLength - Contour.TotalLength;
				
				if(newEndPos > Contour.StartPointLength)
				{
					Contour.EndPointLength = newEndPos;
				}
			}
			else if(e.Button.Kind == ButtonPredefines.Plus)
			{
				var newEndPos = Contour.EndPointLength + Contour.TotalLength;
				Contour.EndPointLength = newEndPos;
			}
        }

		private void m_CBEContourOverlapMethod_FormatEditValue(object sender, ConvertEditValueEventArgs e)
		{
			if (e.Value != null)
			{
                // Only the displayed text changes; EditValue keeps the enum value that
                // SelectedValueChanged casts back.
                e.Value = ((OverlapMethod)e.Value).OverlapMethodTranslation();
                e.Handled = true;
            }
        }

		private void m_CBEContourOverlapMethod_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void m_Layout_GroupExpandChanging(object sender, DevExpress.XtraLayout.Utils.LayoutGroupCancelEventArgs e)
		{
		}

		private void m_Layout_GroupExpandChanged(object sender, DevExpress.XtraLayout.Utils.LayoutGroupEventArgs e)
		{
            // Expanding or collapsing a group changes the control's height, so listeners of
            // Changed are told.
            RaiseResizableChanged();
		}

		private void m_CBFixEnd_CheckedChanged(object sender, EventArgs e)
		{
			Contour.EndPointFixed = m_CBFixEnd.Checked;
        }

		private void m_CBFixStart_CheckedChanged(object sender, EventArgs e)
		{
			Contour.StartPointFixed = m_CBFixStart.Checked;
        }

		private void m_CBEContourOverlapMethod_SelectedValueChanged(object sender, EventArgs e)
		{
			if(Contour != null)
			{
				var newOverlapMethod = (OverlapMethod)m_CBEContourOverlapMethod.EditValue;
				// Reselecting the current method does nothing; a real change updates the contour,
				// asks the command to recompute start and end points and refreshes the state
				// label.
				if(newOverlapMethod != Contour.OverlapMethod)
				{
					Contour.OverlapMethod = newOverlapMethod;
					ContourCommand?.UpdateContourStartEndPoints(true);
					UpdateContourStateData();
				}
			}
		}

		private void Overlap_EditValueChanged(object sender, EventArgs e)
		{
			
		}

		private void UCContourDetails_Load(object sender, EventArgs e)
		{
			// Both groups are flipped and flipped back with a layout pass in between, so the
			// layout is computed in both states and ends in the original one; each flip also
			// raises Changed through GroupExpandChanged.
			m_Layout.PerformLayout();

			var geoState = m_LCGContourGeometry.Expanded;
			var rampingState = m_LCGRampingSettings.Expanded;

			m_LCGContourGeometry.Expanded = !geoState;
			m_LCGRampingSettings.Expanded = !rampingState;

			m_Layout.PerformLayout();

			m_LCGContourGeometry.Expanded = geoState;
			m_LCGRampingSettings.Expanded = rampingState;

			m_Layout.PerformLayout();
			m_Layout.LayoutChanged();

			Load -= UCContourDetails_Load;
        }

		private void M_Layout_LayoutUpdate(object sender, EventArgs e)
		{
            RaiseResizableChanged();
        }

		private void RaiseResizableChanged()
        {
            // Raised for layout updates, group expand changes and ramping toggles, never for edits
            // to contour values.
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
