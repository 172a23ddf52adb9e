// Stand-in for devDept Eyeshot's EntitySurrogate: the serializable form of an entity: its common attributes; for the kinds with no surrogate
// of their own (curves, Breps, surfaces, points, texts, ...), the entity itself in .NET binary serialization.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    public class EntitySurrogate : Surrogate<Entity>
    {
        public EntitySurrogate() { }
        public EntitySurrogate(Entity entity) : base(entity) { }

        public int ColorArgb { get; set; }
        public colorMethodType ColorMethod { get; set; }
        public string LayerName { get; set; }
        public bool Visible { get; set; }
        public float LineWeight { get; set; }
        public string MaterialName { get; set; }

        /// <summary>The entity in .NET binary serialization (its EntityData kept only when a string), for the kinds with no surrogate of their own.</summary>
        public byte[] Data { get; set; }

        protected override Entity ConvertToObject()
        {
            if (Data == null) throw new NotSupportedException("an entity of this kind has no serializable form here");
            using (var ms = new MemoryStream(Data))
                return (Entity)new BinaryFormatter().Deserialize(ms);
        }

        protected override void CopyDataToObject(Entity entity)
        {
            entity.Color = Color.FromArgb(ColorArgb);
            entity.ColorMethod = ColorMethod;
            entity.LayerName = LayerName;
            entity.Visible = Visible;
            entity.LineWeight = LineWeight;
            entity.MaterialName = MaterialName;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            ColorArgb = entity.Color.ToArgb();
            ColorMethod = entity.ColorMethod;
            LayerName = entity.LayerName;
            Visible = entity.Visible;
            LineWeight = entity.LineWeight;
            MaterialName = entity.MaterialName;
            if (GetType() != typeof(EntitySurrogate)) return;
            var copy = (Entity)entity.Clone();
            if (!(copy.EntityData is string)) copy.EntityData = null;
            Data = ToBytes(copy);
        }

        internal static byte[] ToBytes(object graph)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, graph);
                return ms.ToArray();
            }
        }

        /// <summary>The entity this surrogate stands for: made by ConvertToObject, then given the stored data.</summary>
        public Entity ConvertToEntity()
        {
            var entity = ConvertToObject();
            CopyDataToObject(entity);
            return entity;
        }

        // The conversions the type model uses to write an entity as its surrogate and read it back.
        public static implicit operator EntitySurrogate(Entity entity) => entity?.ConvertToSurrogate();
        public static implicit operator Entity(EntitySurrogate surrogate) => surrogate?.ConvertToEntity();

        /// <summary>The entity colour the ARGB value holds.</summary>
        public Color Color { get => Color.FromArgb(ColorArgb); set => ColorArgb = value.ToArgb(); }
    }
}
