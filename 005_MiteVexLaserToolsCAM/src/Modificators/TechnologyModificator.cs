using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.Resources;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MiteVex.Slicer;
using MiteVex.MathLib;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.ServiceModel;
using MiteVex.LaserTools.Settings;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RibbonControl = DevExpress.XtraBars.Ribbon.RibbonControl;
using RibbonPage = DevExpress.XtraBars.Ribbon.RibbonPage;
using WaitDialogForm = DevExpress.XtraSplashScreen.SplashScreenManager;
using Point = System.Drawing.Point;


namespace MiteVex.LaserTools.CAM.Modificators;
/// <summary>
/// CAMOperation modificator which edits and propagates properties of CAM nodes
/// </summary>
public class TechnologyModificator : ModificatorBase
{
    /// <summary>
    /// Constructor for deserialization
    /// </summary>
    /// <param name="elmt">xml_element</param>
    /// <param name="ctx">deserialization context</param>
    /// <param name="camDefData"></param>
    public TechnologyModificator(XElement elmt, CAMOperationSerializationContext ctx,CAMDefinitionSerializationContext camDefData)
        : base(elmt, ctx,camDefData)
    {
        ChangeSets = new BindingList<ACAMNodeChangeSet>();

        // Both constructors set the same command type name, so this must be kept in step with the
        // project-wizard constructor.
        CommandTypeName = "MiteVex.LaserTools.MachineSimulation.Commands.EditCAMNodesCommand";
        HookFeatureReplacement();

        // A missing ChangeSets element is accepted and leaves the list empty.
        var xelmt = elmt.Element("ChangeSets");
        if (xelmt != null)
        {
            foreach (XElement csElement in xelmt.Elements("ChangeSet"))
            {
                ChangeSets.Add(new ACAMNodeChangeSet(csElement,ctx));
            }
        }
    }

    /// <summary>
    /// Constructor for research-project-wizard
    /// </summary>
    /// <param name="project">project</param>
    /// <param name="name">name of modificator</param>
    public TechnologyModificator(Project project, string name)
        : base(project, name)
    {
        CommandTypeName = "MiteVex.LaserTools.MachineSimulation.Commands.EditCAMNodesCommand";
        HookFeatureReplacement();

        ChangeSets = new BindingList<ACAMNodeChangeSet>();
    }

    /// <summary>
    /// Changesets for CAM nodes
    /// </summary>
    public BindingList<ACAMNodeChangeSet> ChangeSets { get; }

    /// <summary>
    /// Starts listening for feature replacements on the project document, so that CAM nodes can be followed to their replacement features.
    /// </summary>
    private void HookFeatureReplacement()
    {
        // Without a project or document there is nothing to subscribe to. Compute calls this
        // again, so the hook can still be made once a document exists.
        if (Project?.Doc == null)
            return;

        // The handler is removed before it is added, so repeated calls from the constructors and
        // every Compute keep only one subscription.
        Project.Doc.AnyFeatureReplaced -= Doc_AnyFeatureReplaced;
        Project.Doc.AnyFeatureReplaced += Doc_AnyFeatureReplaced;
    }

    /// <summary>
    /// Replaces a CAM node with its replacement on every changeset, when a feature of the project document is replaced by another feature.
    /// </summary>
    /// <param name="sender">document which raised the event.</param>
    /// <param name="e">contains the replaced and the replacement feature.</param>
    private void Doc_AnyFeatureReplaced(object sender, FeatureReplacedEventArgs e)
    {
        // This runs from a document event, so any failure is logged and swallowed rather than
        // passed on to whoever raised the replacement.
        try
        {
            if (e?.OldFeatures == null || e.NewFeatures == null)
                return;
            // Only a one-to-one replacement can be followed. Splits, merges and empty lists are
            // ignored, so changesets pointing at those features may stay unresolved.
            if (e.OldFeatures.Count != 1 || e.NewFeatures.Count != 1)
                return;

            foreach (ACAMNodeChangeSet changeSet in ChangeSets)
            {
                changeSet.ReplaceEmitter(e.OldFeatures[0], e.NewFeatures[0]);
            }

            // A followed replacement changes what the changesets point at, so the modificator is
            // marked dirty and computed again.
            Dirty.Value = true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Could not follow a replaced feature in the technology modificator.");
        }
    }
    
    /// <inheritdoc />
    public override void Apply()
    {
        // Every changeset that is not a move-range edit runs first, and move-range changesets run
        // only after all of them. Each group keeps its list order, so a later changeset in a group
        // sees the result of the earlier ones.
        List<ACAMNodeChangeSet> changeSets = ChangeSets.Where(cs => cs.Scope != ACAMNodeChangeScope.MoveRange).ToList();
        foreach (ACAMNodeChangeSet changeSet in changeSets)
        {
            changeSet.ApplyChanges();
        }

        changeSets = ChangeSets.Where(cs => cs.Scope == ACAMNodeChangeScope.MoveRange).ToList();
        foreach (ACAMNodeChangeSet changeSet in changeSets)
        {
            changeSet.ApplyChanges();
        }
    }

    /// <inheritdoc />
    public override void Rollback()
    {
        // Rollback mirrors Apply exactly. Move-range changesets are undone first, newest first, so
        // each undo finds the nodes in the state its own apply left them in.
        List<ACAMNodeChangeSet> changeSets = ChangeSets.Where(cs => cs.Scope == ACAMNodeChangeScope.MoveRange).Reverse().ToList();
        foreach (ACAMNodeChangeSet changeSet in changeSets)
        {
            changeSet.RollbackChanges();
        }

        // The remaining changesets are undone last, also newest first, which returns the nodes to
        // their state before the first Apply step.
        changeSets = ChangeSets.Where(cs => cs.Scope != ACAMNodeChangeScope.MoveRange).Reverse().ToList();
        foreach (ACAMNodeChangeSet changeSet in changeSets)
        {
            changeSet.RollbackChanges();
        }
    }

    /// <inheritdoc />
    public override void Compute()
    {
        // The hook is made again here in case the document was not yet available when the
        // modificator was constructed.
        HookFeatureReplacement();

        if (Enabled)
            Apply();

        // The status is reset on every compute, so an earlier unresolved state never lingers once
        // all changesets resolve or the modificator is disabled.
        Status.Status = FeatureStatusEnum.OK;
        Status.Message = string.Empty;
        Status.Exception = null;

        // Unresolved changesets are reported only while enabled. A disabled modificator always
        // ends up OK.
        if (Enabled)
        {
            // The message lists the count and the names, for example 2 and "A, B" when two
            // changesets could not be resolved.
            var unresolved = ChangeSets.Where(cs => !cs.IsResolved).ToList();
            if (unresolved.Count > 0)
            {
                Status.Status = FeatureStatusEnum.Error;
                Status.Message = string.Format(Resources.Resources.sCAMTechModificatorUnresolvedChangeSets,
                    unresolved.Count,
                    string.Join(", ", unresolved.Select(cs => cs.Name)));
            }
        }

        Dirty.Value = false;
    }

    /// <inheritdoc />
    public override XElement ConvertToXElement(FeatureSerializationContext ctx)
    {
        // Changesets are written under the base element in list order. The deserialization
        // constructor reads them back in that order, and Apply depends on it.
        var elmt = base.ConvertToXElement(ctx);

        var xelmt = new XElement("ChangeSets");
        foreach (ACAMNodeChangeSet changeSet in ChangeSets)
        {
            xelmt.Add(changeSet.ToXElement("ChangeSet",ctx));
        }
        elmt.Add(xelmt);

        return elmt;
    }
    
}
