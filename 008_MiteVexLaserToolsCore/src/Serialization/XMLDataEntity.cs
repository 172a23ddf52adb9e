/*
 * Carries an XML element and a type label inside an Eyeshot model as a Ghost entity, so feature
 * data can travel through the library's protobuf serialization. On saving, the surrogate writes
 * the element to an unformatted byte array; on loading, it rebuilds the element from those bytes
 * and hands it to a new entity through SetData. FillModel must run on the type model before either
 * direction is used.
 */
using System.Xml.Linq;
using System.Text;
using ProtoBuf;
using ProtoBuf.Meta;
using devDept.Eyeshot.Entities;
using devDept.Serialization;
using System.IO;

namespace MiteVex.LaserTools.Core.Serialization
{
    public class XMLDataEntity : Ghost
    {
        #region Constructors
        public XMLDataEntity(string dataType, XElement featureData) : base(null)
        {
            DataType = dataType;
            Data = featureData;
        }
        public XMLDataEntity(XMLDataEntitySurrogate surrogate) : base(null)
        {
            SetData(surrogate);
        }
        #endregion
        public XElement Data { get; set; }
        public string DataType { get; set; }

        #region devDept Ghost

        public override EntitySurrogate ConvertToSurrogate()
        {
            return new XMLDataEntitySurrogate(this);
        }
        internal void SetData(XMLDataEntitySurrogate surrogate)
        {
            // GetData parses the bytes again on every load, so the element is a new object, not
            // the one that was saved.
            Data = surrogate.GetData();
            DataType = surrogate.DataType;
        }
        #endregion
    }
    public class XMLDataEntitySurrogate : GhostSurrogate
    {
        #region Constructors
        public XMLDataEntitySurrogate(XMLDataEntity fd) : base(fd)
        {           
        }
        #endregion

        public byte[] Bytes;
        public string DataType;

        public XElement GetData()
        {
            try
            {
                // The bytes are first read as an XML stream; if that fails they are decoded as
                // UTF-8 text and parsed as a document, whose root is returned.
                using (MemoryStream ms = new MemoryStream(Bytes))
                { return XElement.Load(ms); }
            }
            catch
            {
                return XDocument.Parse(Encoding.UTF8.GetString(Bytes)).Root;
            }
        }
        protected override Entity ConvertToObject() { return new XMLDataEntity(this); }

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);

            XElement dataElement = ((XMLDataEntity)entity).Data;
            using (MemoryStream bst = new MemoryStream())
            {
                // DisableFormatting leaves out indentation, so the stored bytes hold only the
                // markup.
                dataElement.Save(bst, SaveOptions.DisableFormatting);
                bst.Flush();
                bst.Position = 0;
                Bytes = bst.ToArray();
            }

            DataType = ((XMLDataEntity)entity).DataType;
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);
            ((XMLDataEntity)entity).SetData(this);
        }

        #region Fill Model
        internal static void FillModel(RuntimeTypeModel model, int subTypeIdx)
        {
            //We "tell" the program that inside the model we have a new sub type for Entity with a progressive numbering
            model[typeof(Ghost)].AddSubType(subTypeIdx, typeof(XMLDataEntity));

            //We add a mapping for the current type to the surrogate name
            model[typeof(GhostSurrogate)].AddSubType(subTypeIdx, typeof(XMLDataEntitySurrogate));

            //Surrogate fields are mapped in order
            MetaType metaType = model[typeof(XMLDataEntitySurrogate)].Add(nameof(Bytes), nameof(DataType));
            // protobuf-net then creates surrogates without running a constructor, since the only
            // one requires an entity.
            metaType.UseConstructor = false;
        }
        #endregion
    }
}
