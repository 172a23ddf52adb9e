// Stand-in for devDept Eyeshot's ReadFileAsync: the base of the file readers, a work unit holding the file name and the entities read.
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public abstract class ReadFileAsync : WorkUnit
    {
        protected ReadFileAsync()
        {
        }

        protected ReadFileAsync(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; protected set; }

        public Entity[] Entities { get; protected set; } = new Entity[0];

        /// <summary>The blocks read (readers of flat files read none).</summary>
        public BlockKeyedCollection Blocks { get; protected set; } = new BlockKeyedCollection();

        /// <summary>The units of the file read; none when the file names none.</summary>
        public devDept.Geometry.linearUnitsType Units { get; protected set; } = devDept.Geometry.linearUnitsType.None;

        /// <summary>The drawing units the reader can hand the entities over in.</summary>
        public virtual supportedLinearUnitsType SupportedLinearUnitsType => supportedLinearUnitsType.supportsAllUnits;

        /// <summary>Adds what was read to a document: the blocks (the root block replaced only when asked, else its entities appended) and the entities.</summary>
        public void AddTo(Workspace design, bool replaceRootBlock = false, object unused = null)
        {
            foreach (var b in Blocks)
            {
                if (b.Name == Blocks.RootBlockName && !replaceRootBlock)
                {
                    design.Entities.AddRange(b.Entities);
                    continue;
                }
                if (design.Document.Blocks.Contains(b.Name)) design.Document.Blocks.Remove(b.Name);
                design.Document.Blocks.Add(b);
            }
            design.Entities.AddRange(Entities);
        }
    }

    public enum supportedLinearUnitsType
    {
        supportsAllUnits,
        supportsMetricUnits,
        supportsImperialUnits
    }
}
