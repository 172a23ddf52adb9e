/*
 * Creates a work axis feature from one picked solid face whose surface is a cylinder. The
 * constructor builds a one-step selection sequence and hooks its validation, change and accept
 * events, and OnStart binds the step to the app and viewport before starting it. Accepting the
 * step turns the face into a rotational-center reference and a computed axis definition. Accepting
 * the command then wraps that definition in a WorkAxis feature and adds it to the document.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Features.References;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.WorkAxis;

public class WorkAxisByCylindricalFace : AGeometry3DCommand
{
    private readonly AnyEntitySelection m_SelectionStep;

    public WorkAxisByCylindricalFace()
        : base(
            true, 
            true, 
            false, 
            nameof(WorkAxisByCylindricalFace),
            typeof(WorkAxisByCylindricalFace).FullName, 
            typeof(WorkAxisByCylindricalFace).Name, 
            string.Empty)
    {
        UIProvider = new CommandUIControl
        {
            SideControlType = typeof(UserControlSideBasicCommand),
            UseCommandSideControl = true,
            ContextFormType = typeof(frmContextMenuWorkplane),
            UseContextForm = true
        };



        // The step adds picked items and filters to faces. It is the only step of the sequence
        // below, so its State decides how OnAccept and OnCancel behave.
        m_SelectionStep = new AnyEntitySelection(SelectionModes.Add, selectionFilterType.Face,
            Resources.Resources.sSelectCylinderConeTorus, 1, Resources.Resources.sSelectFace);
        SelectionSequence = new SelectionSequence(m_SelectionStep);
        // Items put into VetoItems by the handler are refused by the sequence.
        SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
        m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
        m_SelectionStep.OnAccept += M_SelectionStep_OnAccept;
    }

    public WorkAxisByPointAndFrameRefDefinition Definition { get; private set; }

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    private void Cleanup()
    {
        Viewport.RootBlock.Entities.Regen();
        Viewport.Invalidate();
    }

    private void M_SelectionStep_OnAccept(object sender, EventArgs e)
    {
        CreateDefinition();
    }

    private void CreateFeature()
    {
        if (Definition != null)
        {
            var f = new Core.Features.WorkAxis(Resources.Resources.sFeatureWorkAxis, Document, Definition);
            f.Compute();

            Document.Features.Add(f);
        }
    }

    private void CreateDefinition()
    {
        // With an empty selection the definition is cleared, so a later CreateFeature adds
        // nothing.
        if (m_SelectionStep.Selection.Count == 0)
        {
            Definition = null;
        }
        else if (m_SelectionStep.Selection[0] is SelectedFace f)
        {
            var feature = Document.GetFeatureForSelectedItem(f);

            var centerRef = new RotationalCenterReference(f, Document);

            // The first argument is null, so the axis rests on the face's rotational-center
            // reference alone. Compute runs at once and both of its outputs are discarded.
            Definition = new WorkAxisByPointAndFrameRefDefinition(null, centerRef);

            Definition.Compute(out var _, out _);

        }

        Viewport.Entities.Regen();
        Viewport.Invalidate();
    }

    private void M_SelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // The next prompt only appears when this change added items and the step still holds a
        // selection.
        if (e.AddedItems.Count > 0 && m_SelectionStep.Selection.Count > 0)
        {
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectAxisPoint2;
        }
    }

    private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
    {
        foreach (var item in e.Items)
        {
            if (item is SelectedFace f)
            {
                // The exact runtime type is compared, so only a surface that is CylindricalSurf
                // itself passes. A subclass of it or any other surface is vetoed, as is every item
                // that is not a SelectedFace.
                if (((Brep)f.Item).Faces[f.Index].Surface.GetType() != typeof(CylindricalSurf))
                {
                    e.VetoItems.Add(item);
                }
            }
            else
            {
                e.VetoItems.Add(item);
            }
        }
    }

    protected override void OnAccept(ref bool veto)
    {
        // While the step is still collecting, the first accept only finishes the selection, which
        // builds Definition through the step's OnAccept handler. It also vetoes, so the command
        // stays active, and the next accept creates the feature.
        if (m_SelectionStep.State == InteractionStates.Add)
        {
            m_SelectionStep.Accept();

            veto = true;
        }
        else
        {
            CreateFeature();

            Cleanup();
        }
    }


    protected override void OnCancel(ref bool veto)
    {
        // Cancel mirrors accept: the first cancel only ends the selection step and keeps the
        // command open, and the next one refreshes the viewport without adding a feature.
        if (m_SelectionStep.State == InteractionStates.Add)
        {
            m_SelectionStep.Cancel();
            veto = true;
        }
        else
        {
            Cleanup();
        }
    }

    protected override void OnStart()
    {
        if (Viewport == null ||
            Viewport.Visible == false)
        {
            Cancel(false);
        }

        Viewport.Entities.Regen();
        Viewport.Invalidate();


        // The step is bound to the current app and viewport before the sequence starts, so picking
        // happens in this viewport.
        m_SelectionStep.App = App;
        m_SelectionStep.Viewport = Viewport;
        SelectionSequence.Start();
    }

    public override CommandUIControl UIProvider { get; protected set; }
}
