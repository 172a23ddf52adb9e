/*
 * Carries WorkplaneEntity's text, text paths, outlines and plane on top of the Brep surrogate data
 * for protobuf-net, with both types registered as subtypes of Brep and BrepSurrogate under one
 * index.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;


namespace MiteVex.LaserTools.Core.Entities {

    public class WorkplaneEntitySurrogate : BrepSurrogate {
        public Text Text;
        public LinearPath[] TextPaths;
        public LinearPath[] Outlines;
        public Plane Plane;

        public WorkplaneEntitySurrogate(WorkplaneEntity wpe) : base(wpe) { }


        /// <summary>
        /// Must run on the model before serializing; subTypeIdx has to be unique among the subtypes
        /// of Brep and of BrepSurrogate.
        /// </summary>
        public static void FillModel(ProtoBuf.Meta.RuntimeTypeModel model, int subTypeIdx) {
            model[typeof(Brep)].AddSubType(subTypeIdx, typeof(WorkplaneEntity));
            model[typeof(BrepSurrogate)].AddSubType(subTypeIdx, typeof(WorkplaneEntitySurrogate));

            model[typeof(WorkplaneEntitySurrogate)].Add(new string[] { 
                nameof(WorkplaneEntitySurrogate.Text), 
                nameof(WorkplaneEntitySurrogate.TextPaths), 
                nameof(WorkplaneEntitySurrogate.Outlines), 
                nameof(WorkplaneEntitySurrogate.Plane) });
        }


        /// <summary>
        /// Builds the entity through its surrogate constructor, passing no viewport.
        /// </summary>
        protected override Entity ConvertToObject() {
            // DocumentModel is wrong here
            return new WorkplaneEntity(null, this);
        }


        /// <summary>
        /// Base Brep data is copied first, then the workplane fields through GetData.
        /// </summary>
        protected override void CopyDataFromObject(Entity entity) {
            base.CopyDataFromObject(entity);
            ((WorkplaneEntity)entity).GetData(this);
        }


        /// <summary>
        /// Base Brep data is restored first, then the workplane fields through SetData.
        /// </summary>
        protected override void CopyDataToObject(Entity entity) {
            base.CopyDataToObject(entity);
            ((WorkplaneEntity)entity).SetData(this);
        }
    }
}
