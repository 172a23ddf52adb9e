using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Modificators
{
    public abstract class ModificatorBase : ACAMFeature
    {
        #region Constructors

        protected ModificatorBase(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
            // Both constructors subscribe to EnabledChanged, so enabling or disabling a
            // modificator runs this handler.
            EnabledChanged += ModificatorBase_EnabledChanged;
        }

        public ModificatorBase(Project project, string name) : base(project, name, new FixedFeatureEntityCollection())
        {
            // Result is set only here; after loading from XML it stays null until a subclass sets
            // it.
            Result = new Dictionary<ACAMNode[], ACAMNode[]>();
            EnabledChanged += ModificatorBase_EnabledChanged;
        }

        #endregion

        #region Properties

        public Dictionary<ACAMNode[], ACAMNode[]> Result { get; protected set; }

        public List<ModificatorSpan> Spans { get; protected set; }

        #endregion

        #region Methods

        protected void ModificatorBase_EnabledChanged(Object sender, EventArgs e)
        {
            // When the feature is enabled, a dirty modificator asks for a full recompute, while a
            // clean one re-applies the result it already has.
            if (Enabled)
            {
                //if the Modificator is dirty, i.e. needs recalculation, an update is requested
                if (Dirty)
                {
                    //Update CAM
                    this.Project.UpdateService.RequestUpdate(this);
                }
                else //if the Modification is not dirty, there was no change since last calculation
                {
                    //(re-)apply appropriate change
                    Apply();
                }
            }
            else
            {
                //rollback appropriate change
                // check if modification has actually been applied, else do not rollback
                if ((this.Result != null && this.Result.Count > 0) ||
                    (this.Spans != null && this.Spans.Any(s => s.ChangeAggregator.HasPendingChanges)))
                {
                    Rollback();
                }

            }
        }

        public virtual void Apply()
        {
            ACAMFeature parent = GetAncestor<ACAMFeature>();

            if (parent == null || parent.CAMGroup == null)
                return;

            // Each stored pair swaps the result nodes back in for the original nodes in the
            // parent's toolpath group.
            if (this.Result != null)
            {
                parent.CAMGroup.Clone();

                foreach (KeyValuePair<ACAMNode[], ACAMNode[]> pair in this.Result)
                {
                    parent.CAMGroup.ReplaceOperationElements(pair.Value, pair.Key, true);
                }
            }


            if (Spans != null)
            {
                foreach (ModificatorSpan span in Spans)
                {
                    // Span changes are applied after the node replacement, so their references
                    // resolve against the replaced nodes.
                    span.ChangeAggregator.ApplyAll();
                }
            }

        }

        public abstract void Rollback();

        #endregion
    }
}
