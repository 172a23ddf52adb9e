/*
 * Side panel for a laser constant-offset operation command: its tab pages hold technology,
 * geometry (contours, their edges and faces) and parameter controls, and every handler reads or
 * writes state through the cast Command property. Contour changes raised by the command rebuild
 * the contour tree first and then FillGeometryList, which repopulates the edge and face trees from
 * Command.Contour. Edge, face and contour selections in those trees are read back through node
 * tags, then passed into command calls that mark the operation geometry dirty. The machining-order
 * and direction combos translate their indices into bit flags on Operation.OverallSortingMode and
 * into left or right curve sorting modes.
 */
namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
  using DevExpress.Utils;
  using DevExpress.Utils.Extensions;
  using DevExpress.XtraBars;
  using DevExpress.XtraBars.Docking;
  using DevExpress.XtraEditors;
  using DevExpress.XtraLayout;
  using DevExpress.XtraTab;
  using DevExpress.XtraTreeList;
  using DevExpress.XtraTreeList.Columns;
  using DevExpress.XtraTreeList.Nodes;
  using MiteVex.LaserTools.AppCore;
  using MiteVex.LaserTools.CAM;
  using MiteVex.LaserTools.CAM.Geometry;
  using MiteVex.LaserTools.CAM.Operations;
  using MiteVex.LaserTools.CAM.Toolpath;
  using MiteVex.LaserTools.CAM.UserControls;
  using MiteVex.LaserTools.Core;
  using MiteVex.LaserTools.Core.UI;
  using MiteVex.LaserTools.Core.UI.Controls;
  using MiteVex.LaserTools.MachineSimulation.Commands;
  using Serilog;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;
  public partial class SCLaserConstantOffset : CommandSideControlBase
  {
    private bool m_RebuildingContourTree;
    /// <summary>
    /// Set to true while FillGeometryList clears and refills the edge and face trees. The finally
    /// block resets it even after an early return or a swallowed exception.
    /// </summary>
    private bool m_RebuildGeometryTree;
    /// <summary>
    /// While true, GeometryTrees_SelectionChanged returns at once, so selection events do not drive
    /// command highlights.
    /// </summary>
    private bool m_ShuttingDown;
    private IContainer components;
    private XtraTabControl m_TabControl;
    private XtraTabPage m_TabTechnology;
    private XtraTabPage m_TabGeometry;
    private XtraTabPage m_TabParameters;
    private LayoutControl m_LayoutControlTool;
    private LayoutControlGroup m_LCToolRoot;
    private LayoutControlGroup m_LCGTechnology;
    private DoubleInputSpinEdit m_DILeadOutFeed;
    private DoubleInputSpinEdit m_DILeadInFeed;
    private DoubleInputSpinEdit m_DIContourFeed;
    private ComboBoxEdit m_ComboTechnologyType;
    private LayoutControlItem m_LCITechType;
    private LayoutControlItem m_LCIContourFeed;
    private LayoutControlItem m_LCILeadInFeed;
    private LayoutControlItem m_LCILeadOutFeed;
    private LayoutControl m_LCGeometry;
    private LayoutControlGroup m_LCGeometryRoot;
    private LayoutControlGroup m_LCGContours;
    private LayoutControlGroup m_LCGContourGeometry;
    private LayoutControlGroup m_LCGContourParameters;
    private TreeList m_TreeContours;
    private LayoutControlItem m_LCIContourList;
    private TreeListColumn m_TreeContoursColumn;
    private TreeList m_TreeContourEdges;
    private TreeListColumn m_TreeContourEdgesColumn;
    private LayoutControlItem m_LCIContourEdgesList;
    private TreeList m_TreeContourFaces;
    private TreeListColumn m_TreeContourFacesColumn;
    private LayoutControlItem m_LCIContourFacesList;
    private LabelControl m_LblContourState;
    private DoubleInputSpinEdit m_DIContourEndPos;
    private DoubleInputSpinEdit m_DIContourStartPos;
    private DoubleInputSpinEdit m_DIContourLength;
    private LayoutControlItem m_LCITotalContourLength;
    private LayoutControlItem m_LCIContourStartPos;
    private LayoutControlItem m_LCIContourEndPos;
    private LayoutControlItem m_LCIContourState;
    private PopupMenu m_PopupMenuContours;
    private BarManager m_BarMgr;
    private BarSubItem m_BSISetContourStart;
    private BarButtonItem m_BBIContStartToEdgeStart;
    private BarButtonItem m_BBIContStartToEdgeEnd;
    private BarButtonItem m_BBIContStartToEdgeMid;
    private BarSubItem m_BSISetContourEnd;
    private BarButtonItem m_BBIContEndToEdgeStart;
    private BarButtonItem m_BBIContEndToEdgeMid;
    private BarButtonItem m_BBIContEndToEdgeEnd;
    private PopupMenu m_PopupMenuEdges;
    private DoubleInputSpinEdit m_DITolerance;
    private IntegerInputSpinEdit m_IIOffsetCount;
    private DoubleInputSpinEdit m_DIOffsetWidth;
    private DoubleInputSpinEdit m_DIStartOffset;
    private LayoutControlItem m_LCIStartOffset;
    private LayoutControlItem m_LCIOffsetWidth;
    private LayoutControlItem m_LCIOffsetCount;
    private LayoutControlItem m_LCITolerance;
    private ComboBoxEdit m_ComboConnectionType;
    private DoubleInputSpinEdit m_DIConnectionFeed;
    private LayoutControlItem m_LCIConnectionFeed;
    private LayoutControlItem m_LCIConnectionType;
    private DoubleInputSpinEdit m_DITotalArea;
    private LayoutControlItem m_LCITotalArea;
    private DoubleInputSpinEdit m_SELayerHeight;
    private LayoutControlGroupCheckable m_LCGLayerParameters;
    private LayoutControlItem m_LCILayerHeight;
    private DoubleInputSpinEdit m_SELayerCount;
    private LayoutControlItem m_LCILayerCount;
    /// <summary>
    /// The instance is created with the control and never replaced. The constructor subscribes
    /// OnContourVMPropertyChanged to its PropertyChanged once, after InitializeComponent has built
    /// the child controls.
    /// </summary>
    private readonly ContourViewModel m_ContourVM = new ContourViewModel();
    private SimpleButton m_ButtonAddContour;
    private LayoutControlItem m_LCIButtonAddContour;
    private SimpleButton m_ButtonRemoveContour;
    private LayoutControlItem m_LCIButtonRemoveContour;
    private SimpleButton m_BIRemoveFace;
    private SimpleButton m_BIAddContourFace;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlGroupCheckable m_LCGCIPOptions;
    private ComboBoxEdit m_CBEMachiningDirection;
    private ComboBoxEdit m_CBESecondSideMachiningOrder;
    private LayoutControlGroup m_LCGMachiningOptions;
    private LayoutControlItem m_LCIToolpathDirections;
    private LayoutControlItem m_LCISecondSideMachiningOrder;
    private ComboBoxEdit m_CBEStraightening;
    private LayoutControlItem layoutControlItem8;
    private ComboBoxEdit m_CBEFirstSideMachiningOrder;
    private LayoutControlItem m_LCIFirstSideMachiningOrder;
    private CheckEdit m_CEFlipMachiningSides;
    private LayoutControlItem m_LCIFlipMachSides;
    private EmptySpaceItem emptySpaceItem8;
    private XtraTabPage m_TabLinks;
    private LayoutControl m_LCLinks;
    private LayoutControlGroup Root;
    private LayoutControl m_LCParameters;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlGroup m_LCGPathOptions;
    private ComboBoxEdit m_CBEOffsetMode;
    private LayoutControlItem layoutControlItem12;
    private DPIAwareImageCollection dpiAwareImageCollection;
    private EmptySpaceItem emptySpaceItem1;
    private EmptySpaceItem emptySpaceItem2;
    private EmptySpaceItem emptySpaceItem3;
    private DoubleInputSpinEdit m_DISideAngle;
    private DoubleInputSpinEdit m_DIAdvancingAngle;
    private CheckEdit m_CESkipFirstPath;
    private LayoutControlItem m_LCISkipFirstPath;
    private CheckEdit m_CEGeometryAutoRepair;
    private LayoutControlItem m_LCIAutomaticMeshRepair;
    private CheckEdit m_CEUsePathFilter;
    private LayoutControlItem m_LCIUsePathFilter;
    private LayoutControlGroupCheckable m_LCGAxisTiltOptions;
    private LayoutControlItem m_LCISideAngle;
    private LayoutControlItem m_LCIAdvancingAngle;
    private LayoutControlGroup layoutControlGroup2;
    private DoubleInputSpinEdit m_SEMaxEdgeLengthFactor;
    private DoubleInputSpinEdit m_SEMinEdgeLength;
    private DoubleInputSpinEdit m_SEWeldTolerance;
    private DoubleInputSpinEdit m_SEMaxDeviation;
    private DoubleInputSpinEdit m_SEMaxAngleDeviation;
    private LayoutControlItem m_LCIMaxEdgeLengthFactor;
    private LayoutControlItem m_LCIMinEdgeLength;
    private LayoutControlItem m_LCIWeldTolerance;
    private LayoutControlItem m_LCIMaxDeviation;
    private LayoutControlItem m_LCIMaxAngleDeviation;
    private UserControlNormalAngleLimits m_UCAngleLimits;
    private LayoutControlGroupCheckable m_LCGAxisLimits;
    private LayoutControlItem layoutControlItem14;
    private BarButtonItem m_BSISaveDefaults;
    private BarButtonItem m_BSIResetDefaults;
    private PopupMenu popupMenuDefaults;
    private SimpleButton m_BTNReverseContour;
    private LayoutControlItem m_LCIButtonReverseContour;
    private DoubleInputSpinEdit m_DIBoundaryOffset;
    private LayoutControlItem m_LCIBoundaryOffset;
    private DoubleInputSpinEdit m_DIExtendOrShortenAmount;
    private LayoutControlItem m_LCIExtendOrShortenAmount;
    private CheckEdit m_CEFlipNormals;
    private LayoutControlItem m_LCIFlipNormals;
    private DoubleInputSpinEdit m_DISideAngleBoundary;
    private DoubleInputSpinEdit m_DIAdvancingAngleBoundary;
    private LayoutControlGroupCheckable m_LCGBoundaryOptions;
    private LayoutControlItem m_LCISideAngleBoundary;
    private LayoutControlItem m_LCIAdvancingAngleBoundary;
    private CheckEdit m_CEBoundaryPathFirst;
    private LayoutControlItem m_LCIBoundaryFirst;
    private DoubleInputSpinEdit m_DIInitialSurfaceOffset;
    private LayoutControlItem m_LCIInitialSurfaceOffset;
    private CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
    private LayoutControlItem layoutControlItem19;
    private DevExpress.Utils.SvgImageCollection svgImageCollectionMachDir;
    private CheckEdit m_CETrimCavities;
    private LayoutControlItem m_LCITrimCavities;
    private CheckEdit m_CEAlternateToolpathSortingByLayer;
    private LayoutControlItem m_LCIAlternateToolpathOrder;
    private CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
    private LayoutControlItem layoutControlItem2;
    private CAM.UserControls.UCNormalProviderSelection m_UCNormalProviderSelection;
    private LayoutControlItem layoutControlItem6;

    private DoubleInputSpinEdit m_DICalculactionModelPrecision;
    private LayoutControlItem m_LCICalculactionModelPrecision;

    public SCLaserConstantOffset() {
        this.InitializeComponent();
        this.m_ContourVM.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnContourVMPropertyChanged);
    }

    /// <summary>
    /// An "as" cast of the base command, so it yields null when the control is bound to a command
    /// of another type. Every handler below dereferences it without checking.
    /// </summary>
    public MiteVex.LaserTools.MachineSimulation.Commands.LaserConstantOffsetOperationCommand Command => this.m_Command as MiteVex.LaserTools.MachineSimulation.Commands.LaserConstantOffsetOperationCommand;

    /// <summary>
    /// Maps a machining-direction combo index to a sorting flag and ORs it into OverallSortingMode
    /// without clearing anything, so callers must first remove the opposite flag. Index 0 adds 32,
    /// index 1 adds 64, and any other index, including -1 for no selection, also adds 64.
    /// </summary>
    private void AddDirectionStrategyFlag(int selectedDirectionFlag)
    {
        switch (selectedDirectionFlag)
        {
            case 0:
                this.Command.Operation.OverallSortingMode |= (ToolPathSortingMode)32;
                break;
            case 1:
                this.Command.Operation.OverallSortingMode |= (ToolPathSortingMode)64;
                break;
            default:
                this.Command.Operation.OverallSortingMode |= (ToolPathSortingMode)64;
                break;
        }
    }

    /// <summary>
    /// Runs when the command reports added contours. The contour tree is rebuilt before
    /// FillGeometryList reads Command.Contour, and the focus handler is then called with null
    /// arguments so controls tied to the focused contour resynchronise.
    /// </summary>
    private void Command_ContoursAdded(object sender, EventArgs e)
    {
        this.RebuildContourTree(true);
        this.FillGeometryList();
        this.m_TreeContours_FocusedNodeChanged(null, null);
    }

    private void Command_ContoursRemoved(object sender, EventArgs e)
    {
        this.RebuildContourTree(false);
        this.FillGeometryList();
        // Unlike the add path, removal also clears the command's arrow symbols before the focus
        // handler refreshes the dependent controls.
        this.Command.ClearArrowSymbols(true);
        this.m_TreeContours_FocusedNodeChanged(null, null);
    }

    /// <summary>
    /// Both trees are cleared before the null check, so a missing Command.Contour leaves them empty
    /// rather than showing the previous contour's edges and faces.
    /// </summary>
    private void FillGeometryList()
    {
        try
        {
            // Passing -1 as the parent id appends every node at root level. Each node's Tag holds
            // the edge or face object, which the GetSelected methods read back.
            int parentId = -1;
            this.m_RebuildGeometryTree = true;
            this.m_TreeContourEdges.Nodes.Clear();
            this.m_TreeContourFaces.Nodes.Clear();
            if (this.Command.Contour == null)
                return;
            // The counter only advances for non-null entries, so labels stay consecutive. For
            // example, edges [a, null, b] become "Edge 1" and "Edge 2".
            int edgeNumber = 1;
            for (int index = 0; index < this.Command.Contour.Edges.Count; ++index)
            {
                CAMGeometryEdge edge = this.Command.Contour.Edges[index];
                if (edge != null)
                    this.m_TreeContourEdges.AppendNode(new object[1]
                    {
            (object) string.Format("Edge {0}", (object) edgeNumber++)
                    }, parentId, (object)edge);
            }
            int faceNumber = 1;
            for (int index = 0; index < this.Command.Contour.Faces.Count; ++index)
            {
                devDept.Eyeshot.SelectedFace face = this.Command.Contour.Faces[index];
                if (face != null)
                    this.m_TreeContourFaces.AppendNode(new object[1]
                    {
            (object) string.Format("Face {0}", (object) faceNumber++)
                    }, parentId, (object)face);
            }
        }
        catch
        {
        }
        finally
        {
            this.m_RebuildGeometryTree = false;
        }
    }

    /// <summary>
    /// Handles selection changes in the edge and face trees by refreshing the command's highlights,
    /// unless the panel is shutting down.
    /// </summary>
    private void GeometryTrees_SelectionChanged(object sender, EventArgs e)
    {
        if (this.m_ShuttingDown)
            return;
        this.UpdateCommandHighlights();
    }

    /// <summary>
    /// Builds an eager list of the Contour tags on the selected nodes and skips nodes with other
    /// tags. Because the result is a snapshot, it stays fixed while the command removes contours.
    /// </summary>
    private List<Contour> GetContourSelection()
    {
        List<Contour> contourSelection = new List<Contour>();
        foreach (TreeListNode selection in this.m_TreeContours.Selection)
        {
            Contour tag = selection.Tag as Contour;
            if (tag != null)
                contourSelection.Add(tag);
        }
        return contourSelection;
    }

    /// <summary>
    /// Inverse of AddDirectionStrategyFlag for populating the combo: index 0 when flag 32 is set,
    /// otherwise 1. A mode with neither flag therefore shows index 1.
    /// </summary>
    private int GetMachiningDirectionIndex(ToolPathSortingMode overallSortingMode)
    {
        return overallSortingMode.HasFlag((Enum)(ToolPathSortingMode)32) ? 0 : 1;
    }

    /// <summary>
    /// Lazy counterpart of GetContourSelection. The query runs against the tree's current selection
    /// each time it is enumerated, and so do the edge and face variants below.
    /// </summary>
    private IEnumerable<Contour> GetSelectedContours()
    {
        return this.m_TreeContours.Selection.Where<TreeListNode>((Func<TreeListNode, bool>)(tln => tln.Tag is Contour)).Select<TreeListNode, Contour>((Func<TreeListNode, Contour>)(tln => tln.Tag as Contour));
    }

    private IEnumerable<CAMGeometryEdge> GetSelectedEdges()
    {
        return this.m_TreeContourEdges.Selection.Where<TreeListNode>((Func<TreeListNode, bool>)(tln => tln.Tag is CAMGeometryEdge)).Select<TreeListNode, CAMGeometryEdge>((Func<TreeListNode, CAMGeometryEdge>)(tln => tln.Tag as CAMGeometryEdge));
    }

    private IEnumerable<devDept.Eyeshot.SelectedFace> GetSelectedFaces()
    {
        return this.m_TreeContourFaces.Selection.Where<TreeListNode>((Func<TreeListNode, bool>)(tln => tln.Tag is devDept.Eyeshot.SelectedFace)).Select<TreeListNode, devDept.Eyeshot.SelectedFace>((Func<TreeListNode, devDept.Eyeshot.SelectedFace>)(tln => tln.Tag as devDept.Eyeshot.SelectedFace));
    }

    /// <summary>
    /// The six context-menu handlers differ only in target and fraction: start or end of the
    /// contour, set at 0.0, 0.5 or 1.0 of the selected edge.
    /// </summary>
    private void m_BBIContEndToEdgeEnd_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.SetContourEndToSelectedEdge(1.0);
    }

    private void m_BBIContEndToEdgeMid_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.SetContourEndToSelectedEdge(0.5);
    }

    private void m_BBIContEndToEdgeStart_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.SetContourEndToSelectedEdge(0.0);
    }

    private void m_BBIContStartToEdgeEnd_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.SetContourStartToSelectedEdge(1.0);
    }

    private void m_BBIContStartToEdgeMid_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.SetContourStartToSelectedEdge(0.5);
    }

    private void m_BBIContStartToEdgeStart_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.SetContourStartToSelectedEdge(0.0);
    }

    /// <summary>
    /// Removes the faces selected in the face tree directly from Command.Contour.Faces. It then
    /// rebuilds the trees from that list and flags the operation geometry as dirty. Enumerating the
    /// tree selection is not disturbed, because only the contour's list is modified inside the
    /// loop.
    /// </summary>
    private void m_BIRemoveFace_MouseClick(object sender, EventArgs e)
    {
        IEnumerable<devDept.Eyeshot.SelectedFace> selectedFaces = this.GetSelectedFaces();
        List<devDept.Eyeshot.SelectedFace> faces = this.Command.Contour.Faces;
        foreach (devDept.Eyeshot.SelectedFace selectedFace in selectedFaces)
        {
            if (faces.Contains(selectedFace))
                faces.Remove(selectedFace);
        }
        this.FillGeometryList();
        this.Command.Operation.GeometryIsDirty = true;
    }

    /// <summary>
    /// The defaults file is deleted before UpdateOperation runs, so no saved defaults remain when
    /// the operation is refreshed.
    /// </summary>
    private void m_BSIResetDefaults_ItemClick(object sender, ItemClickEventArgs e)
    {
        ((ContourOperation)this.Command.Operation).DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        this.UpdateOperation();
    }

    private void m_BSISaveDefaults_ItemClick(object sender, ItemClickEventArgs e)
    {
        // UpdateOperation runs before the write, so whatever it applies to the operation is
        // included in the saved defaults file.
        this.UpdateOperation();
        ((ContourOperation)this.Command.Operation).WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
    }

    /// <summary>
    /// Resolves every face node in the face tree, not just the selected ones, to a Brep face. That
    /// same list is assigned to each selected edge before face assignment starts.
    /// </summary>
    private void m_BTIAddFace_MouseClick(object sender, EventArgs e)
    {
        IEnumerable<CAMGeometryEdge> selectedEdges = this.GetSelectedEdges();
        // Each SelectedFace is converted by casting its Item to a Brep and indexing that Brep's
        // Faces with the stored Index.
        List<devDept.Eyeshot.Entities.Brep.Face> faces = this.m_TreeContourFaces.Nodes.Where<TreeListNode>((Func<TreeListNode, bool>)(tln => tln.Tag is devDept.Eyeshot.SelectedFace)).Select<TreeListNode, devDept.Eyeshot.SelectedFace>((Func<TreeListNode, devDept.Eyeshot.SelectedFace>)(tln => tln.Tag as devDept.Eyeshot.SelectedFace)).ToList<devDept.Eyeshot.SelectedFace>().ConvertAll<devDept.Eyeshot.Entities.Brep.Face>((Converter<devDept.Eyeshot.SelectedFace, devDept.Eyeshot.Entities.Brep.Face>)(sf => ((sf.Item as devDept.Eyeshot.Entities.Brep).Faces[sf.Index] as devDept.Eyeshot.Entities.Brep.Face)));
        if (faces != null && faces.Count > 0)
        {
            // Every selected edge receives the same list instance, so a later change to one edge's
            // list is visible through all of them. selectedEdges is lazy and is evaluated again
            // inside StartAssignFaces.
            selectedEdges.ForEach((Action<CAMGeometryEdge>)(edg => edg.Faces = faces));
            this.Command.StartAssignFaces(selectedEdges);
            this.Command.Operation.GeometryIsDirty = true;
        }
        else
            XtraMessageBox.Show("Current Contour is invalid. Please remove the contour and select a fresh one.", MiteVex.LaserTools.Resources.Resources.sErrorGeneric, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    private void m_BTNReverseContour_Click(object sender, EventArgs e)
    {
        try
        {
            // Reversing changes direction, so the start and end markers are recomputed and the
            // geometry is flagged dirty. A failure in any step is logged and not rethrown, which
            // can leave the contour reversed without updated markers.
            this.Command.Contour.Reverse();
            this.Command.UpdateContourStartEndPoints(true);
            this.Command.Operation.GeometryIsDirty = true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Could not reverse contour(s).");
        }
    }

    private void m_ButtonAddContour_Click_1(object sender, EventArgs e)
    {
        this.Command.StartAddContour();
    }

    /// <summary>
    /// The contour selection is captured before removal, and the geometry trees are refilled
    /// afterwards to reflect the command's current contour.
    /// </summary>
    private void m_ButtonRemoveContour_Click(object sender, EventArgs e)
    {
        List<Contour> contourSelection = this.GetContourSelection();
        this.Command.RemoveContours(contourSelection);
        this.FillGeometryList();
    }

    /// <summary>
    /// Flags 2 and 8 act as alternatives for the first side, and flags 4 and 16 for the other side
    /// once sides are flipped. When the current selection is not index 2, the method first restores
    /// the plain flag and only then applies a sorting mode.
    /// </summary>
    private void m_CBEFirstSideMachiningOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!this.m_CEFlipMachiningSides.Checked)
        {
            // Clearing 8 with ~8 (-9) and setting 2 resets the first-side choice. For example,
            // mode 8 with index 0 becomes mode 2, and LeftSortingMode becomes 1.
            if (this.Command.Operation.OverallSortingMode.HasFlag((Enum)(ToolPathSortingMode)8))
            {
                this.Command.Operation.OverallSortingMode &= (ToolPathSortingMode)(-9);
                this.Command.Operation.OverallSortingMode |= (ToolPathSortingMode)2;
            }
            // Index 2 swaps flag 2 for flag 8 and leaves LeftSortingMode as it was.
            if (this.m_CBEFirstSideMachiningOrder.SelectedIndex == 2)
            {
                this.Command.Operation.OverallSortingMode &= (ToolPathSortingMode)(-3);
                this.Command.Operation.OverallSortingMode |= (ToolPathSortingMode)8;
            }
            else if (this.m_CBEFirstSideMachiningOrder.SelectedIndex == 0)
                this.Command.Operation.LeftSortingMode = (CurveSortingMode)1;
            else if (this.m_CBEFirstSideMachiningOrder.SelectedIndex == 1)
                this.Command.Operation.LeftSortingMode = (CurveSortingMode)2;
        }
        else
        {
            // Same sequence mirrored for the flipped case: ~16 (-17) and 4 are restored first,
            // index 2 swaps 4 for 16, and indices 0 and 1 set RightSortingMode instead.
            if (this.Command.Operation.OverallSortingMode.HasFlag((Enum)(ToolPathSortingMode)16))
            {
                this.Command.Operation.OverallSortingMode &= (ToolPathSortingMode)(-17);
                this.Command.Operation.OverallSortingMode |= (ToolPathSortingMode)4;
            }
            if (this.m_CBEFirstSideMachiningOrder.SelectedIndex == 2)
            {
                this.Command.Operation.OverallSortingMode &= (ToolPathSortingMode)(-5);
                this.Command.Operation.OverallSortingMode |= (ToolPathSortingMode)16;
            }
            else if (this.m_CBEFirstSideMachiningOrder.SelectedIndex == 0)
                this.Command.Operation.RightSortingMode = (CurveSortingMode)1;
            else if (this.m_CBEFirstSideMachiningOrder.SelectedIndex == 1)
                this.Command.Operation.RightSortingMode = (CurveSortingMode)2;
        }
        // Called on every branch, so the start and end markers reflect the new ordering.
        this.Command.UpdateContourStartEndPoints(true);
    }

    /// <summary>
    /// Toggles between flags 32 and 64 only when the chosen index differs from the current flag.
    /// For example, with 32 set and index 1 chosen, ~32 (-33) clears 32 and 64 is added.
    /// </summary>
    private void m_CBEMachiningDirection_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.m_CBEMachiningDirection.SelectedIndex != 0 && this.Command.Operation.OverallSortingMode.HasFlag((Enum)(ToolPathSortingMode)32))
        {
            this.Command.Operation.OverallSortingMode &= (ToolPathSortingMode)(-33);
            this.AddDirectionStrategyFlag(this.m_CBEMachiningDirection.SelectedIndex);
        }
        else
        {
            // With 64 set and index 0 chosen, ~64 (-65) clears 64 and 32 is added. Choosing index
            // 1 here, or a mode lacking flag 64, changes nothing.
            if (this.m_CBEMachiningDirection.SelectedIndex == 1 || !this.Command.Operation.OverallSortingMode.HasFlag((Enum)(ToolPathSortingMode)64))
                return;
            this.Command.Operation.OverallSortingMode &= (ToolPathSortingMode)(-65);
            this.AddDirectionStrategyFlag(this.m_CBEMachiningDirection.SelectedIndex);
        }
    }
  }
}
