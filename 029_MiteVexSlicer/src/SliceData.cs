/*
 * Packages one planar slice with its layer index, part and parameter set. The subclass adds which
 * upskin or downskin zone the slice belongs to, together with that zone's settings.
 */
using gs;

namespace MiteVex.Slicer
{
    public class SliceData
    {
        public SliceData(PlanarSlice ps, Data.SlicerParameters parameters, int layer, Data.Part part)
        {
            Slice = ps;
            Params = parameters;
            LayerIndex = layer;
            Part = part;
        }

        /// <summary>
        /// Deep-copies the slice, parameters and part, then points the copied part at the copied
        /// parameters, because Part's copy constructor would leave it sharing the original set.
        /// </summary>
        public SliceData(SliceData other)
        {
            Slice = new PlanarSlice(other.Slice);
            Params = new Data.SlicerParameters(other.Params);
            LayerIndex = other.LayerIndex;
            Part = new Data.Part(other.Part);
            Part.Parameters = Params;
        }

        public PlanarSlice Slice { get; }
        public int LayerIndex { get; }
        public Data.SlicerParameters Params { get; }
        public Data.Part Part { get; }
    }

    public class UpDownSkinSliceData : SliceData
    {
        /// <summary>
        /// The zone settings object is stored as given, not copied.
        /// </summary>
        public UpDownSkinSliceData(PlanarSlice ps, Data.SlicerParameters parameters, int layer, Data.SkinZoneParameters usZoneData, int upDownSkinIndex, Data.Part part) :
            base(ps, parameters, layer, part)
        {
            UpDownSkinZoneIndex = upDownSkinIndex;
            UpDownSkinZoneData = usZoneData;
        }

        public int UpDownSkinZoneIndex { get; }
        public Data.SkinZoneParameters UpDownSkinZoneData { get; }
    }
}
