// Stand-in for Rhino3dm's File3dm: a 3dm document (objects, layers, materials) written and read in the stand-in's own layout: a header line, then .NET binary serialization; not the openNURBS format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Rhino.DocObjects;

namespace Rhino.FileIO
{
    [Serializable]
    public class File3dm
    {
        private const string Header = "Rhino3dm stand-in 3dm 1";

        public File3dmObjectTable Objects { get; } = new File3dmObjectTable();
        public List<Layer> AllLayers { get; } = new List<Layer>();
        public List<Material> AllMaterials { get; } = new List<Material>();

        public bool Write(string path, int version)
        {
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                var w = new BinaryWriter(fs);
                w.Write(Header);
                w.Write(version);
                w.Flush();
                new BinaryFormatter().Serialize(fs, this);
            }
            return true;
        }

        public static File3dm Read(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                var r = new BinaryReader(fs);
                if (r.ReadString() != Header) throw new InvalidDataException($"{path} is not a 3dm file of this stand-in.");
                r.ReadInt32();
                return (File3dm)new BinaryFormatter().Deserialize(fs);
            }
        }
    }
}
