using System.IO;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using Xunit;

namespace Tests.Core
{
    // A saved document carries its entities twice: in its entity lists and inside the
    // EntityDictionary placed in front of them, next to the XML data that names entities by their
    // dictionary IDs. Written and read with the Core FileSerializer, the IDs in the XML find the
    // same entities again, bodies keep their IDs and blocks keep their entities.
    public class DocumentFileTests
    {
        [Fact]
        public void EntitiesWrittenWithTheCoreSerializerAreFoundAgainByTheirIds()
        {
            var doc = new Document();
            var block = new Block("B1");
            var cloud = new PointCloud(new[] { new Point3D(1, 2, 3), new Point3D(4, 5, 6) });
            block.Entities.Add(cloud);
            doc.Blocks.Add(block);
            var mesh = new MeshWithIDs("body-1", new Mesh(
                new[] { new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(0, 10, 0) },
                new[] { new IndexTriangle(0, 1, 2) }));
            var blockRef = new BlockReference("B1");
            doc.Entities.Add(mesh);
            doc.Entities.Add(blockRef);

            // As the model writers do: the dictionary and the data naming entities go in front.
            var dict = new EntityDictionary(doc.Entities.ToList(), doc.Blocks);
            var data = new XElement("Bodies", new XElement("Body", new XAttribute("Entities", dict.GetListString(new Entity[] { mesh, cloud }))));
            doc.Entities.Insert(0, new XMLDataEntity("BodyData", data));
            doc.Entities.Insert(0, dict);

            var stream = new MemoryStream();
            new WriteFile(new WriteFileParams(doc), stream, new FileSerializer()).DoWork(null, null);
            stream.Position = 0;
            var read = new ReadFile(stream, new FileSerializer());
            read.DoWork(null, null);

            var root = read.Blocks[read.Blocks.RootBlockName].Entities;
            var readDict = root.OfType<EntityDictionary>().Single();
            var readData = root.OfType<XMLDataEntity>().Single(d => d.DataType == "BodyData");
            var named = readDict.GetEntitiesForList(readData.Data.Element("Body").Attribute("Entities").Value).ToList();

            var readMesh = Assert.IsType<MeshWithIDs>(named[0]);
            Assert.Equal("body-1", readMesh.ID);
            Assert.Equal(new[] { 0.0, 10.0, 0.0 }, readMesh.Vertices.Select(v => v.X));
            Assert.Equal(2, readMesh.Triangles[0].V3);
            var readCloud = Assert.IsType<PointCloud>(named[1]);
            Assert.Equal(6, readCloud.Vertices[1].Z);
            Assert.Equal("B1", Assert.IsType<BlockReference>(readDict[dict[blockRef]]).BlockName);

            // The document's own lists come back too: the block with its cloud, the root block with the mesh.
            Assert.Single(read.Blocks["B1"].Entities.OfType<PointCloud>());
            Assert.Contains(root, e => e is MeshWithIDs m && m.ID == "body-1");
        }
    }
}
