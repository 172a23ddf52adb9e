using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using Xunit;

namespace Tests.Core
{
    // A saved document names its entities by the IDs of its EntityDictionary: entity lists are
    // written as "id;id;..." and read back into the same entities, also for entities that sit in
    // blocks placed by block references.
    public class EntityDictionaryTests
    {
        [Fact]
        public void EntityListsWrittenAsIdsReadBackToTheSameEntities()
        {
            var circle = new Circle(Plane.XY, new Point3D(5, 5, 0), 2);
            var blocks = new BlockKeyedCollection();
            var block = new Block("B1");
            block.Entities.Add(circle);
            blocks.Add(block);
            var line = new Line(new Point3D(0, 0, 0), new Point3D(10, 0, 0));
            var blockRef = new BlockReference("B1");

            var dict = new EntityDictionary(new Entity[] { line, blockRef }, blocks);

            // The circle inside the referenced block gets an ID of its own.
            Assert.NotEqual(0UL, dict[circle]);
            Assert.Equal(3, new[] { dict[line], dict[blockRef], dict[circle] }.Distinct().Count());

            string written = dict.GetListString(new Entity[] { circle, line });
            Assert.Equal(new Entity[] { circle, line }, dict.GetEntitiesForList(written).ToArray());
        }

        [Fact]
        public void UnknownIdThrowsAndIdZeroIsNoEntity()
        {
            var line = new Line(new Point3D(0, 0, 0), new Point3D(1, 0, 0));
            var dict = new EntityDictionary(new Entity[] { line }, new BlockKeyedCollection());

            Assert.Null(dict[0UL]);
            Assert.Throws<KeyNotFoundException>(() => dict[dict[line] + 100]);
        }
    }
}
