using ProtoBuf.Meta;
using devDept.Eyeshot.Entities;
using devDept.Serialization;

namespace MiteVex.LaserTools.Core.Serialization
{
    /// <summary>
    /// Protobuf form of EntityDictionary: parallel arrays of IDs and entities.
    /// </summary>
    public class EntityDictionarySurrogate : GhostSurrogate
    {
        public ulong[] EntityIDs;
        public Entity[] Entities;
        public ulong[] AdditionalEntityIDs;
        public Entity[] AdditionalEntities;

        public EntityDictionarySurrogate(EntityDictionary ed) : base(ed)
        {
        }

        #region ProtoBuf Surrogate
        /// <summary>
        /// subTypeIdx must be unique among Ghost subtypes and used for both the entity and its
        /// surrogate, so a stored file maps back to the right pair.
        /// </summary>
        public static void FillModel(RuntimeTypeModel model, int subTypeIdx)
        {
            //We "tell" the program that inside the model we have a new sub type for Entity with a progressive numbering
            model[typeof(Ghost)].AddSubType(subTypeIdx, typeof(EntityDictionary));

            //We add a mapping for the current type to the surrogate name
            model[typeof(GhostSurrogate)].AddSubType(subTypeIdx, typeof(EntityDictionarySurrogate));

            //Surrogate fields are mapped in order
            MetaType metaType = model[typeof(EntityDictionarySurrogate)].Add(nameof(EntityIDs), 
                                                   nameof(Entities), 
                                                   nameof(AdditionalEntityIDs), 
                                                   nameof(AdditionalEntities));

            // Protobuf creates the surrogate without calling its constructor, since the only one
            // needs an EntityDictionary.
            metaType.UseConstructor = false;
        }
        protected override Entity ConvertToObject() { return new EntityDictionary(this); }

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);
            ((EntityDictionary)entity).GetData(this);
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);
            ((EntityDictionary)entity).SetData(this);
        }
        #endregion
    }
}
