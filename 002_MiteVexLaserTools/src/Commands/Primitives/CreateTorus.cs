/*
 * Builds a torus interactively in the active 2D draft. The first left click fixes the center; the
 * second fixes the main radius and derives a tube radius from it. After that, the public
 * properties rebuild a preview mesh whenever their value changes. Two arrow meshes carrying
 * DynamicDragArrow data are placed on the preview; picking one through the selection sequence
 * shows the viewport's object manipulator on a single translate axis, and dragging writes the
 * offset into TorusRadius or Radius. Accepting adds a Brep torus with the current radii to the
 * viewport, and accepting or cancelling makes the entities that arrow drawing locked selectable
 * again.
 */
using System ;
using System.Collections.Generic ;
using System.Drawing ;
using System.Linq ;
using System.Runtime.CompilerServices ;
using System.Windows.Forms ;
using MiteVex.LaserTools.AppCore ;
using MiteVex.LaserTools.Core ;
using MiteVex.LaserTools.Core.Commands ;
using MiteVex.LaserTools.Core.Entities ;
using MiteVex.LaserTools.Core.Selection ;
using MiteVex.LaserTools.Core.UI ;
using MiteVex.LaserTools.Core.UI.CommandUI ;
using MiteVex.LaserTools.UserControls.SideControls ;
using devDept.Eyeshot ;
using devDept.Eyeshot.Control ;
using devDept.Eyeshot.Entities ;
using devDept.Geometry ;
using Mesh = devDept.Eyeshot.Entities.Mesh ;

namespace MiteVex.LaserTools.Commands.Primitives ;

public class CreateTorus : AGeometry2DCommand
{
    /// <summary>
    /// The current preview mesh. It is null until both points are set and both radii are positive;
    /// OnAccept reads it only to decide whether to build the Brep.
    /// </summary>
    private Mesh                    m_Torus;
    private Point2D                 m_PointCenter;
    private Point2D                 m_PointCircumference;
    /// <summary>
    /// The latest draft point under the cursor, from OnMouseMove or AddPoint; HandleMouseClick
    /// consumes it as the clicked point.
    /// </summary>
    private Point2D                 m_MouseMovePoint;
    private double                  m_OriginX = 0;
    private double                  m_OriginY = 0;
    private double                  m_Radius = 0;
    private double                  m_TorusRadius = 0;
    private Mesh                    m_SelectedArrow;
    /// <summary>
    /// Radius and TorusRadius as they were when the manipulator was enabled, or NaN before the
    /// first activation. Drag offsets are added to these start values, not to the running values,
    /// so the offset is not applied twice.
    /// </summary>
    private double                  m_DragStartX = double.NaN ;
    private double                  m_DragStartZ = double.NaN ;
    /// <summary>
    /// Set by the first drag event so that MouseUp can tell a real drag from a plain click on the
    /// manipulator.
    /// </summary>
    private bool                    m_ArrowDragging = false;
    /// <summary>
    /// The entities that SetAllEntitiesUnselectable switched off. Only entities that were
    /// selectable at that moment are listed, so a restore does not enable anything that was already
    /// locked.
    /// </summary>
    private readonly List < Entity > m_MadeUnselectable = new List < Entity > ( ) ;

    public CreateTorus ( ) : base ( false , true , false , "Neues Rechteck" , "MiteVex.LaserTools.Commands.Primitives.CreateCylinder" ,
                                    string.Empty , "2D Rechteck erzeugen" )
    {
        // The side control type is the torus panel; it edits this command through its public
        // properties.
        UIProvider = new UserControlCreateGeometry2DCommand
                     {
                         Command                = this ,
                         ContextFormType        = typeof ( UserControls.ContextMenus.frmContextMenuGeometry2D ) ,
                         UseContextForm         = true  ,
                         SideControlType        = typeof ( UserControlSideTorus ) ,
                         UseCommandSideControl = true
                     } ;

        // Built here so that SelectionSequence is not null when DrawArrowOnTorus later reads
        // CurrentStepIndex and starts it.
        BuildSelectionSequence ( ) ;
    }

    public override CommandUIControl UIProvider { get ; protected set ; }


    public event EventHandler ExtentsChanged ;

    public double OriginX
    {
        get => m_OriginX ;

        set
        {
            // The tolerance skips tiny changes, so writing back the same value from the UI does
            // not rebuild the mesh or raise ExtentsChanged. Each real change runs UpdateTorus and
            // then notifies listeners.
            if ( Math.Abs ( m_OriginX - value ) > 0.00001 )
            {
                m_OriginX = value ;


                UpdateTorus ( ) ;

                ExtentsChanged?.Invoke ( this , EventArgs.Empty ) ;
            }
        }
    }

    public double OriginY
    {
        get => m_OriginY ;

        set
        {
            if ( Math.Abs ( m_OriginY - value ) > 0.00001 )
            {
                m_OriginY = value ;

                UpdateTorus ( ) ;

                ExtentsChanged?.Invoke ( this , EventArgs.Empty ) ;
            }
        }
    }

    public double Radius
    {
        get => m_Radius ;

        set
        {
            // Example: with Radius at 20, setting 20.000005 is ignored, while 20.5 rebuilds the
            // preview.
            if ( Math.Abs ( m_Radius - value ) > 0.00001 )
            {
                m_Radius = value ;

                UpdateTorus ( ) ;

                ExtentsChanged?.Invoke ( this , EventArgs.Empty ) ;
            }
        }
    }

    public double TorusRadius
    {
        get => m_TorusRadius ;

        set
        {
            if ( Math.Abs ( m_TorusRadius - value ) > 0.00001 )
            {
                m_TorusRadius = value ;

                UpdateTorus ( ) ;

                ExtentsChanged?.Invoke ( this , EventArgs.Empty ) ;
            }
        }
    }

    /// <summary>
    /// Shows the viewport manipulator for one arrow. Every handle is hidden except the translate
    /// axis that matches the arrow normal: TranslateZ for the tube-height arrow, TranslateX for the
    /// outer arrow. The manipulator is enabled with an identity transform at the arrow root, so
    /// later drag matrices hold only the offset from this point.
    /// </summary>
    public void ActivateManipulator ( DynamicDragArrow bd )
    {
        var rootPoint = bd.RootPoint ;

        // These handlers are detached again in DeActivateManipulator, which runs on mouse-up after
        // a drag, on accept and on cancel.
        App.ActiveViewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag ;

        App.ActiveViewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp ;

        App.ActiveViewport.ObjectManipulator.Visible = true ;

        App.ActiveViewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.Standard ;

        App.ActiveViewport.ObjectManipulator.Ball.Selectable = false ;

        App.ActiveViewport.ObjectManipulator.TranslateX.Visible = false ;

        App.ActiveViewport.ObjectManipulator.TranslateY.Visible = false ;

        App.ActiveViewport.ObjectManipulator.TranslateZ.Visible = false ;

        if ( bd.Normal.Z == 1 )
        {
            App.ActiveViewport.ObjectManipulator.TranslateZ.Visible = true ;
        }
        else if ( bd.Normal.X == 1 )
        {
            App.ActiveViewport.ObjectManipulator.TranslateX.Visible = true ;
        }

        App.ActiveViewport.ObjectManipulator.ScaleX.Visible = false ;

        App.ActiveViewport.ObjectManipulator.ScaleY.Visible = false ;

        App.ActiveViewport.ObjectManipulator.ScaleZ.Visible = false ;

        App.ActiveViewport.ObjectManipulator.RotateX.Visible = false ;

        App.ActiveViewport.ObjectManipulator.RotateY.Visible = false ;

        App.ActiveViewport.ObjectManipulator.RotateZ.Visible = false ;

        App.ActiveViewport.CompileUserInterfaceElements ( ) ;

        App.ActiveViewport.ObjectManipulator.Enable ( new Identity ( ) , false ) ;

        App.ActiveViewport.ObjectManipulator.Position = rootPoint ;

        App.ActiveViewport.Focus ( ) ;

        // The current radii are recorded last so that drag offsets are measured from the values
        // shown when the arrow was picked.
        m_DragStartX = Radius ;

        m_DragStartZ = TorusRadius ;
    }


    /// <summary>
    /// Stores the point and repaints, so the overlay follows it just as it follows mouse movement.
    /// </summary>
    public override void AddPoint ( double x , double y )
    {
        m_MouseMovePoint = new Point2D ( x , y ) ;

        Viewport.Invalidate ( ) ;
    }


    public void DeActivateManipulator ( )
    {
        App.ActiveViewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag ;

        App.ActiveViewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp ;

        App.ActiveViewport.ObjectManipulator.Visible = false ;
    }


    public override void UpdatePreviewCoordinates ( double x , double y ) { }

    private void BuildSelectionSequence ( )
    {
        if ( SelectionSequence != null )
        {
            SelectionSequence.OnStepFinish        -= SelectionSequence_OnStepFinish ;
            SelectionSequence.OnValidateSelection -= SelectionSequence_OnValidateSelection ;

            SelectionSequence.Cancel ( ) ;
        }

        SelectionSequence = new SelectionSequence ( new List < ASelectionStep >
                                                    {
                                                        new AnyEntitySelection ( SelectionModes.MultipleSelection ,
                                                                               selectionFilterType.Entity ,
                                                                               "Mesh" ,
                                                                               1                        ,
                                                                               null                     )
                                                    } )
                    {
                        Viewport = Viewport
                    } ;

        SelectionSequence.OnStepFinish        += SelectionSequence_OnStepFinish ;
        SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection ;
    }

    /// <summary>
    /// Arrow meshes are the only preview meshes with EntityData set. They are collected first and
    /// removed afterwards, so m_PreviewEntities is not changed while it is being looped over.
    /// </summary>
    private void ClearArrows ( )
    {
        var arrowsToRemove = new List < Entity > ( ) ;

        for ( var i = 0 ; i < m_PreviewEntities.Count ; i++ )
        {
            var entity = m_PreviewEntities [ i ] ;

            if ( entity is Mesh && ( entity as Mesh ).EntityData != null )
            {
                arrowsToRemove.Add ( m_PreviewEntities [ i ] ) ;
            }
        }

        if ( arrowsToRemove.Count > 0 )
        {
            RemovePreviewEntities ( arrowsToRemove ) ;
        }
    }

    /// <summary>
    /// Places two handles on the current shape. The first sits at (center.X + Radius, center.Y,
    /// TorusRadius), the top of the tube, and points along +Z. The second sits at (center.X +
    /// Radius + TorusRadius, center.Y, 0), the outer equator, and points along +X. Example: center
    /// (0,0), Radius 20, TorusRadius 4 gives roots (20,0,4) and (24,0,0).
    /// </summary>
    private void DrawArrowOnTorus ( )
    {
        ClearArrows ( ) ;

        // Locking the viewport entities leaves the arrows as the only pick targets for the
        // selection sequence started below.
        SetAllEntitiesUnselectable ( ) ;

        var rootPoint = new Point3D ( m_PointCenter.X + Radius , m_PointCenter.Y , TorusRadius ) ;

        var arrowNormal = new Vector3D ( 0 , 0 , 1 ) ;

        var arrow = Mesh.CreateArrow ( rootPoint , arrowNormal , 1 , 20 , 2 , 3.5 , 30 , Mesh.natureType.RichSmooth , Mesh.edgeStyleType.None ) ;

        var data = new DynamicDragArrow { Normal = arrowNormal , RootPoint = rootPoint , DescriptionTag = "Z+" } ;

        arrow.EntityData = data ;

        AddPreviewEntity ( arrow ) ;

        var rootPoint2 = new Point3D ( m_PointCenter.X + Radius + TorusRadius , m_PointCenter.Y , 0 ) ;

        var arrowNormal2 = new Vector3D ( 1 , 0 , 0 ) ;

        var arrow2 = Mesh.CreateArrow ( rootPoint2 , arrowNormal2 , 1 , 20 , 2 , 3.5 , 30 , Mesh.natureType.RichSmooth , Mesh.edgeStyleType.None ) ;

        var data2 = new DynamicDragArrow { Normal = arrowNormal2 , RootPoint = rootPoint2 , DescriptionTag = "Z+" } ;

        arrow2.EntityData = data2 ;

        AddPreviewEntity ( arrow2 ) ;

        // A sequence that has already moved past its first step is rebuilt, so that Start begins
        // again at the arrow-picking step.
        if ( SelectionSequence.CurrentStepIndex > 0 )
        {
            BuildSelectionSequence ( ) ;
        }

        SelectionSequence.Start ( ) ;
    }

    /// <summary>
    /// In a column-major 4x4 array, entries 12 and 14 hold the X and Z translation. Each drag event
    /// sets the radius to its start value plus the total offset. Example: TorusRadius 4 at
    /// activation and an upward drag of 2.5 give 6.5. Each assignment goes through the property
    /// setter, so the preview is rebuilt while dragging.
    /// </summary>
    private void ObjectManipulator_MouseDrag ( object sender , ObjectManipulator.ObjectManipulatorEventArgs e )
    {
        if ( e.Axis == null )
        {
            return ;
        }

        m_ArrowDragging = true ;

        if ( e.Axis.Z == 1 )
        {
            var dz = App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn [ 14 ] ;
            TorusRadius = m_DragStartZ + dz ;
        }
        else if ( e.Axis.X == 1 )
        {
            var dx = App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn [ 12 ] ;
            Radius = m_DragStartX + dx ;
        }
    }

    private void ObjectManipulator_MouseUp ( object sender , ObjectManipulator.ObjectManipulatorEventArgs e )
    {
        // A release without any drag hides the arrow meshes and leaves the manipulator active.
        if ( !m_ArrowDragging )
        {
            foreach ( var entity in m_PreviewEntities )
            {
                if ( entity is Mesh && entity.EntityData != null )
                {
                    entity.Visible = false ;
                }
            }
        }
        else
        {
            // After a drag, the arrows are drawn again at positions computed from the new radii,
            // and the selection sequence is restarted so another arrow can be picked.
            DeActivateManipulator ( ) ;

            DrawArrowOnTorus ( ) ;

            m_ArrowDragging = false ;
        }
    }

    /// <summary>
    /// Only a first selected item that is a Mesh with DynamicDragArrow data switches to manipulator
    /// mode; the sequence is cancelled so it does not keep handling clicks meanwhile.
    /// </summary>
    private void SelectionSequence_OnStepFinish ( object sender , SelectionStepEventArgs e )
    {
        if ( SelectionSequence.CurrentStepIndex == 0 )
        {
            if ( e.Step.Selection [ 0 ].Item is Mesh )
            {
                m_SelectedArrow = e.Step.Selection [ 0 ].Item as Mesh ;

                if ( m_SelectedArrow.EntityData is DynamicDragArrow )
                {
                    var ddarrow = ( DynamicDragArrow ) m_SelectedArrow.EntityData ;

                    SelectionSequence.Cancel ( ) ;

                    ActivateManipulator ( ddarrow ) ;
                }
            }
        }
    }

    private void SelectionSequence_OnValidateSelection ( object sender , SelectionValidationArgs e )
    {
        var stepIndex = SelectionSequence.CurrentStepIndex ;

        switch ( stepIndex )
        {
            case 0 :
                // Any selected item that is not a Mesh is vetoed, so only meshes, such as the
                // arrows, can complete the step.
                foreach ( var selectedItem in e.Items )
                {
                    if ( ! ( selectedItem.Item is Mesh ) )
                    {
                        e.VetoItems.Add ( selectedItem ) ;
                    }
                }

                break ;

            case 1 :

            case 2 :
                break ;
        }
    }

    private void SetAllEntitiesUnselectable ( )
    {
        foreach ( var e in Viewport.Entities )
        {
            if ( e.Selectable )
            {
                m_MadeUnselectable.Add ( e ) ;
            }

            e.Selectable = false ;
        }
    }

    private void RestoreSelectableEntities ( )
    {
        foreach ( var e in m_MadeUnselectable )
        {
            e.Selectable = true ;
        }

        m_MadeUnselectable.Clear ( ) ;
    }

    /// <summary>
    /// The torus is rebuilt only when both points are set and both radii are positive; otherwise
    /// m_Torus stays null, so OnAccept creates nothing. The new mesh is made at the origin and then
    /// moved to the center point.
    /// </summary>
    private void UpdateTorus ( )
    {
        m_Torus = null ;

        if ( m_PointCenter           != null && m_PointCircumference != null )
        {
            if ( Radius <= 0 || m_TorusRadius <= 0 )
            {
                return ;
            }

            m_Torus = Mesh.CreateTorus ( m_Radius , m_TorusRadius , 32 , 64 ) ;

            m_Torus.Translate ( new Vector3D ( m_PointCenter.X , m_PointCenter.Y , 0 ) ) ;

            m_Torus.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor ;

            m_Torus.ColorMethod = colorMethodType.byEntity ;

            // Removing the old mesh and adding the new one are queued on the UI context, where
            // m_Torus is read when the callback runs. The check on m_PreviewEntities.Count below
            // therefore runs before this swap.
            App.UIContext.Post ( d =>
                                 {
                                     Mesh nurbs = null ;

                                     // This removes the previous torus mesh. The drag arrows are
                                     // Mesh entities too but carry EntityData; they are removed and
                                     // drawn again only through DrawArrowOnTorus.
                                     for ( var i = m_PreviewEntities.Count - 1 ; i >= 0 ; i-- )
                                     {
                                         if ( m_PreviewEntities [ i ] is Mesh && m_PreviewEntities [ i ].EntityData == null )
                                         {
                                             nurbs = m_PreviewEntities [ i ] as Mesh ;

                                             if ( nurbs != null )
                                             {
                                                 RemovePreviewEntity ( nurbs ) ;
                                             }
                                         }
                                     }

                                     if ( m_Torus != null )
                                     {
                                         AddPreviewEntity ( m_Torus ) ;
                                     }
                                 } , null ) ;

            // The first time a torus is built, the preview holds fewer than two entities, so the
            // arrows are drawn. Once the two arrows exist the count is at least two, and the
            // arrows are then redrawn only through mouse-up.
            if ( m_PreviewEntities.Count < 2 )
            {
                DrawArrowOnTorus ( ) ;
            }
        }
    }

    #region Events

    #region Overrides

    /// <summary>
    /// First click: the center. Second click: the circumference. The second click sets m_Radius
    /// directly and sets TorusRadius through its setter, which triggers the rebuild. Example: a
    /// radius of 17 gives TorusRadius Math.Round(3.4) = 3, and a radius of 2 gives 0.4 with no
    /// rounding. If both clicks fall on the same point, both radii are 0 and no torus appears.
    /// Clicks after the second change nothing.
    /// </summary>
    protected void HandleMouseClick ( )
    {
        var pt = m_MouseMovePoint ;

        if ( pt == null )
        {
            return ;
        }

        if ( m_PointCenter == null )
        {
            m_PointCenter = pt ;
        }
        else if ( m_PointCenter != null && m_PointCircumference == null )
        {
            m_PointCircumference = pt ;

            m_Radius = m_PointCenter.DistanceTo ( m_PointCircumference ) ;

            if ( m_Radius > 3 )
            {
                TorusRadius = Math.Round ( m_Radius / 5 , 0 ) ;
            }
            else
            {
                TorusRadius = m_Radius / 5 ;
            }
        }
    }

    /// <summary>
    /// The manipulator is closed and entity selectability restored before the solid is added. The
    /// Brep is built from the current property values, including any values changed by dragging.
    /// </summary>
    protected override void OnAccept ( ref bool veto )
    {
        DeActivateManipulator ( ) ;

        RestoreSelectableEntities ( ) ;

        if ( m_Torus != null )
        {
            var t = Brep.CreateTorus ( Radius , TorusRadius , 0 ) ;

            t.Translate ( new Vector3D ( m_PointCenter.X , m_PointCenter.Y , 0 ) ) ;

            t.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor ;

            t.ColorMethod = colorMethodType.byEntity ;

            LaserToolsApp.Instance.ActiveViewport.Entities.Add ( t ) ;
        }
    }


    /// <summary>
    /// Clearing the points sends the next click back to the center step and stops the overlay
    /// drawing.
    /// </summary>
    protected override void OnCancel ( ref bool veto )
    {
        DeActivateManipulator ( ) ;

        RestoreSelectableEntities ( ) ;

        m_PointCenter        = null ;
        m_PointCircumference = null ;
        m_MouseMovePoint     = null ;
    }

    /// <summary>
    /// The overlay is drawn only between the first and second click: a mark at the center and a
    /// rubber-band circle through the cursor.
    /// </summary>
    protected override void OnDrawOverlay ( DrawOverlayEventArgs args )
    {
        if ( m_MouseMovePoint == null )
        {
            return ;
        }

        if ( m_PointCenter      != null
          && m_PointCenter      != null
          && m_PointCircumference == null )
        {
            DrawPositionMark ( args.Params.RenderContext ,
                               Document.ActiveDraft.ToGlobalPoint( m_PointCenter ) ,
                               5 ) ;

            var pts = new List < Point2D >
                      {
                          m_PointCenter , m_MouseMovePoint
                      } ;

            var points = pts.Select ( p2d => Document.ActiveDraft.ToGlobalPoint ( p2d ) )
                            .Select ( p3d => Viewport.WorldToScreen ( p3d ) )
                            .ToArray ( ) ;

            var radius = m_PointCenter.DistanceTo ( m_MouseMovePoint ) ;

            // Very small radii are skipped, so a cursor sitting on the center draws no circle.
            if ( radius > 0.001 )
            {
                var circ = new Circle ( Document.ActiveDraft.DraftPlane.Geometry , m_PointCenter , radius ) ;

                // 101 samples over parameters 0 to 1 inclusive, so the first and last points meet
                // and the strip closes.
                var circularPointList = new Point3D [ 101 ] ;

                for ( var i = 0 ; i <= 100 ; i++ )
                {
                    circularPointList [ i ] = Viewport.WorldToScreen ( circ.PointAt ( circ.Domain.ParameterAt ( i / 100.0 ) ) ) ;
                }

                args.Params.RenderContext.DrawLineStrip ( circularPointList ) ;
            }
        }
    }

    protected override void OnMouseClick ( MouseEventArgs e )
    {
        if ( e.Button != MouseButtons.Left )
        {
            return ;
        }

        HandleMouseClick ( ) ;
    }

    protected override void OnMouseMove ( MouseEventArgs e )
    {
        m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint ( Viewport , e.Location , true ) ;
    }

    /// <summary>
    /// Without a visible viewport the command cannot take clicks or draw, so it cancels right away.
    /// </summary>
    protected override void OnStart ( )
    {
        if ( Viewport == null || ! Viewport.Visible )
        {
            Cancel ( false ) ;
        }
    }

    #endregion Overrides

    #endregion
}
