/*
 * One slice layer: its offset, its index and its paths. The copy constructor deep-copies each
 * path, and it leaves Paths null when the source's Paths is null.
 */
using System;
using System.Linq;


namespace MiteVex.Slicer.Data
{
    [Serializable]
    public class SlicePlane
    {
        public SlicePlane() { }

        public SlicePlane(SlicePlane other)
        {
            this.PlaneOffset = other.PlaneOffset;
            this.Index = other.Index;
            if (other.Paths !=null)
            this.Paths = other.Paths.ToList().ConvertAll<Path>(pth=>new Path(pth)).ToArray();
        }

        public Path[] Paths { get; set; }
        public float PlaneOffset { get;  set; } 
        public int Index { get; set; }

        /// <summary>
        /// Adds four bytes to the sum of each path's size. Paths must be non-null here, since
        /// foreach over null throws.
        /// </summary>
        internal long BinarySize()
        {
            long size = sizeof(Int32) * 1;
            foreach (var pth in this.Paths)
                size += pth.BinarySize();
            return size;
        }
    }
}
