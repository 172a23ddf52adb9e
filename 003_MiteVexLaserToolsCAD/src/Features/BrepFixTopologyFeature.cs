/*
 * Holds a list of body references and a flag, and repairs the topology of each referenced brep.
 * For each body, OnCompute clones the brep from the previous state, runs FixTopology and rebuilds
 * it. When the flag is set, it also removes degenerate faces; if that fails, it keeps the repaired
 * body and records a warning. A body whose repair reports false is colored red. Each body is then
 * written to the result state under its reference. Progress moves in two half-steps per body and
 * ends at 1.
 */
#region

using System;
using System.Drawing;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Components;

#endregion

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepFixTopologyDefinition : AModelFeatureDefinition
    {
        #region Public Properties

        /// <summary>
        /// The bodies to repair, each written back under its own reference.
        /// </summary>
        public ComponentList<BodyReferenceComponent> Bodies { get; } = new();

        /// <summary>
        /// Off by default, so only the topology repair runs.
        /// </summary>
        public BoolComponent RemoveDegenerateFaces { get; } = new(false);

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public BrepFixTopologyDefinition()
        {
            Operation.Value = FeatureOperation.Modify;
        }

        /// <summary>
        /// Constructor with copy parameters
        /// </summary>
        public BrepFixTopologyDefinition(BrepFixTopologyDefinition other) : base(other) { }

        #region Xml Serialization Methods

        /// <summary>
        /// Constructor with Xml
        /// </summary>
        public BrepFixTopologyDefinition(System.Xml.Linq.XElement elmt, CADModelSerializationContext context) :
            base(elmt, context)
        {
            // A BodyIDs element is used only when the base constructor left Bodies empty. Its
            // value is resolved through context.Bodies into body references.
            var bodIDs = elmt.Element("BodyIDs");
            if (Bodies.Count == 0 && bodIDs != null)
            {
                foreach (Body b in context.Bodies.GetObjectsForList(bodIDs.Value))
                    Bodies.Add(new BodyReferenceComponent() { Body = b });
            }
        }

        #endregion

    }

    public class BrepFixTopologyFeature : AModelFeature<BrepFixTopologyDefinition>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BrepFixTopologyFeature(string name, Model mdl, BrepFixTopologyDefinition def) :
            base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Each body moves progress by two steps of 0.5/N. With 4 bodies the step is 0.125 and
            // each body adds 0.25. With no bodies the step is infinite, but it is never used.
            double progressStep = 0.5 / Definition.Bodies.Count;

            Status.Progress = 0;
            foreach (var bodyRef in Definition.Bodies)
            {
                var body = previousState.GetBodyState(bodyRef) as Brep;
                // The clone is repaired, so the body in previousState is left unchanged.
                BrepWithIDs workBody = new BrepWithIDs(bodyRef.Body.ID, body.Clone() as Brep);

                try
                {
                    // The return value is kept so the body can be marked afterwards. The rebuild
                    // below refreshes the repaired brep.
                    bool newFixed = workBody.FixTopology(null);
                    Status.Progress += progressStep;
                    workBody.Rebuild(0, false);

                    if (Definition.RemoveDegenerateFaces.Value)
                    {
                        // A null result means the removal failed. The repaired body is kept and
                        // the feature gets a warning status rather than an error.
                        Brep fixedBrep = BRepUtil.RemoveDegeneratedFaces(workBody);
                        if (fixedBrep is not null)
                        {
                            workBody = new BrepWithIDs(bodyRef.Body.ID, fixedBrep);
                        }
                        else
                        {
                            Status.Message = "Remove degenerated faces failed.";
                            Status.Status = FeatureStatusEnum.Warning;
                        }
                    }

                    Status.Progress += progressStep;

                    // A false result from FixTopology marks the body red instead of stopping the
                    // feature.
                    if (!newFixed)
                        workBody.Color = Color.Red;
                }
                catch
                {
                    // Any failure while repairing this body is reported as a new exception naming
                    // the body ID.
                    throw new Exception("Failed to fix topology of body " + bodyRef.Body.ID);
                }

                // The body state is stored only when its repair did not throw.
                resultState.SetBodyState(bodyRef, workBody);
            }

            Status.Progress = 1;
        }

        #region Xml Serialization

        /// <summary>
        /// Reads the definition from the "Definition" child of the feature element.
        /// </summary>
        public BrepFixTopologyFeature(System.Xml.Linq.XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepFixTopologyDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Needs a CADModelSerializationContext. It adds the definition as a "Definition" child to
        /// the base element.
        /// </summary>
        public override System.Xml.Linq.XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var context = ctx as CADModelSerializationContext;
            if (context == null)
                throw new Exception("FixBrepTopolgyFeature can only be serialized in a CADModelSerializationContext!");

            var elmt = base.ConvertToXElement(context);
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;
        }

        #endregion
    }
}
