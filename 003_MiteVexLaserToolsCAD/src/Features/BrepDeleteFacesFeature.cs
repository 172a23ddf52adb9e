/*
 * Removes a chosen set of faces from one boundary-representation body as a modeling step. The
 * definition holds the target body and the string IDs of the faces to drop. When the feature is
 * computed, it reads the body's previous state, resolves those IDs to face indices and deletes
 * those faces. It then rebuilds the result and stores it as the body's new state, or clears the
 * body when no face is left. Serialization writes the definition as a "Definition" child element,
 * which the XML constructor reads back by that name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Utils.Extensions;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Serialization;
using System.Text;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepDeleteFacesDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// String IDs of the faces to delete; OnCompute resolves them against the body through
        /// FacesByIds.
        /// </summary>
        public ObservableStringCollectionComponent FaceIDs { get; } = new ObservableStringCollectionComponent();

        public BrepDeleteFacesDefinition()
        {
            // Marks the feature as changing an existing body rather than creating a new one.
            Operation.Value = FeatureOperation.Modify;
        }

        public BrepDeleteFacesDefinition(BrepDeleteFacesDefinition dfd)
            : base(dfd)
        {
            // Fills this definition's face ID list from the source definition's list through
            // SetData.
            FaceIDs.SetData(dfd.FaceIDs);
        }

        public BrepDeleteFacesDefinition(
            XElement elmt,
            CADModelSerializationContext context)
            : base(elmt, context)
        {
        }
    }

    public class BrepDeleteFacesFeature : AModelFeature<BrepDeleteFacesDefinition>
    {
        public BrepDeleteFacesFeature(string n, Model mdl, BrepDeleteFacesDefinition def)
            : base(n, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Checks the target body against the model before its previous state is read.
            Definition.CheckTargetBody(Model, true, true);
            
            // The "as" cast gives null when the previous state is not a BrepWithIDs.
            BrepWithIDs brep = previousState.GetBodyState(Definition.TargetBody) as BrepWithIDs;

            // Finds the faces carrying the listed IDs and turns each into its position in the
            // Faces array, since DeleteFaces takes face indices.
            List<int>r =brep.FacesByIds(Definition.FaceIDs).ConvertAll(f => brep.Faces.IndexOf(bf => bf == f));

            // The rebuilt brep keeps the target body's ID, so the result stays tied to the same
            // body.
            brep = new BrepWithIDs(Definition.TargetBody.Body.ID, BRepUtil.DeleteFaces(brep, r));
            brep.Rebuild(0);
            
            System.Text.StringBuilder stringBuilder = new StringBuilder();
            brep.IsValid(stringBuilder);

            // An empty result, for example when every face was listed, clears the body's state
            // instead of storing a brep with no faces.
            if (brep.Faces.Length == 0)
            {
                resultState.SetBodyState(Definition.TargetBody, null);
            }
            else
            {
                resultState.SetBodyState(Definition.TargetBody, brep);
            }
        }

        #region SERIALIZATION
        public BrepDeleteFacesFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepDeleteFacesDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(
            MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
        {
            CADModelSerializationContext context = ctx as CADModelSerializationContext;
            if (context == null)
            {
                throw new System.Exception("DeleteFacesFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement mdlElmt = base.ConvertToXElement(context);
            mdlElmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return mdlElmt;
        }
        #endregion
    }
}
