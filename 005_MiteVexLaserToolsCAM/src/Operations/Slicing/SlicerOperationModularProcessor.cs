using System.Collections.Concurrent;
using System.Linq;

using g3;

using MiteVex.LaserTools.CAM.Parameters;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;

using Parallel = System.Threading.Tasks.Parallel;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
  /// <summary>
  /// A base slice processor that will be created for every clsice being built.
  /// </summary>
  internal class SlicerOperationModularProcessor : ABuildProcessor
  {
    /// <summary>
    /// Constructor for SlicerOperationModularProcessor class.
    /// </summary>
    /// <param name="op">
    /// Slicer operation.
    /// </param>
    public SlicerOperationModularProcessor(SlicerOperation op)
    {
      Op = op;
      GeneratedSlices = new ConcurrentBag<SlicerOperationSlice>();
    }

    public SlicerOperation Op { get; }
    public Frame LocalPlaneFrame { get; set; }

    public bool SlicesOnly { get; set; }

    public ConcurrentBag<SlicerOperationSlice> GeneratedSlices { get; }

    public override System.Collections.Generic.List<Path> GenerateLayerPaths(int layerIndex, double z,
      System.Collections.Generic.List<SliceData> partSlices, System.Collections.Generic.List<UpDownSkinSliceData> upskinSlices,
      System.Collections.Generic.List<UpDownSkinSliceData> downskinSlices)
    {
      // A layer count of zero means every layer is built; otherwise only indices below the count
      // get a fill.
      bool is3dLayer = Op.LayerCount == 0 || layerIndex < Op.LayerCount;
      System.Collections.Generic.List<Path> paths = new System.Collections.Generic.List<Path>();

      // Collect the fill regions for the current layer (layers beyond the layer count get none).
      System.Collections.Generic.List<GeneralPolygon2d> solidRegions = is3dLayer ? CollectFillRegions(partSlices) : null;
      // With islands, a layer without closed voids is handled like a layer past the count, so an
      // earlier slice at this height gets removed.
      if (is3dLayer && Op.FillArea == SlicerOperation.FillAreas.Islands && solidRegions.Count == 0)
      {
        is3dLayer = false; // no islands on this slice
      }

      // Zone optimized ordering: hold the layer regions until the whole plate is sliced - the zones are
      // only known afterwards (see BuildZoneSlices).
      if (Op.LayerOrder == SlicerOperation.LayerOrders.ZoneOptimized)
      {
        // Layers with no fill are not held back, so they produce no zone regions and break the
        // bridging between their neighbours.
        if (is3dLayer)
        {
          m_ZoneLayers.Add(new SliceZoneLayer { LayerIndex = layerIndex, Height = z, Regions = solidRegions });
        }

        // Zone optimized layers produce no paths or slices here; BuildZoneSlices creates them once
        // all layers are collected.
        return paths;
      }

      // Existing slices are matched by height within 0.001, so an unchanged layer reuses its
      // feature and its computed result.
      SlicerOperationSlice slice = Op.Features.OfType<SlicerOperationSlice>()
        .FirstOrDefault(sos => System.Math.Abs(sos.Height - z) < 0.001);
      if (slice == null && is3dLayer)
      {
        slice = new SlicerOperationSlice(Op, z);
        slice.RootStrategy = new FillStrategyNode(Op.RootStrategy);
        slice.ProcessingOrder = Op.ProcessingOrder;
      }

      // Apply the per layer settings of the fill strategy.
      slice?.RootStrategy?.ApplyPerLayerSettings(layerIndex, Op.Random);
      if (!is3dLayer)
      {
        if (slice != null)
        {
          slice.Name = $"{Op.Name} layer {layerIndex}";
          slice.Parent?.Features.Remove(slice); // no regions on this layer - remove a previously generated slice
        }

        return paths;
      }

      slice.Name = $"{Op.Name} layer {layerIndex}";
      // Copying the frame keeps the translation below from moving the shared plane frame of the
      // operation.
      slice.LocalFrame = LocalPlaneFrame != null ? LocalPlaneFrame.Copy() : new Frame();
      slice.LocalFrame.Translate(slice.LocalFrame.Z * z);
      // Added before the update check, so unchanged slices are reported as generated too.
      GeneratedSlices.Add(slice);

      // Avoid re-computing the exact same slice.
      if (!slice.NeedsUpdate(solidRegions))
      {
        return paths;
      }

      slice.SolidRegions = solidRegions;
      // With SlicesOnly the regions are stored but Compute is left for later.
      if (!SlicesOnly)
      {
        slice.Compute();
      }

      return paths;
    }

    /// <summary>
    /// The fill regions of a sliced layer: the solid regions, or the closed void (islands) areas.
    /// </summary>
    private System.Collections.Generic.List<GeneralPolygon2d> CollectFillRegions(System.Collections.Generic.List<SliceData> partSlices)
    {
      System.Collections.Generic.List<GeneralPolygon2d> solids = 
        partSlices.SelectMany(ps => ps.Slice.Solids).ToList();

      return Op.FillArea == SlicerOperation.FillAreas.Islands ? SliceZoning.ExtractIslands(solids) : solids;
    }

    /// <summary>
    /// Generate the slices of a zone optimized slice stack: Every region of a layer gets its own
    /// slice and all slices are ordered zone by zone, layer by layer. Previously generated
    /// features are reused between computes.
    /// </summary>
    public System.Collections.Generic.List<SlicerOperationSlice> BuildZoneSlices()
    {
      // The bag is filled in parallel in any order; sorting by height makes consecutive entries
      // adjacent planes for OrderByZone.
      System.Collections.Generic.List<SliceZoneLayer> layers = m_ZoneLayers.ToList().OrderBy(l => l.Height).ToList();
      System.Collections.Generic.List<SliceZoneRegion> zoneRegions = SliceZoning.OrderByZone(layers);
      // Each existing slice can be claimed by only one zone region; the ones left over are not
      // reused.
      System.Collections.Generic.List<SlicerOperationSlice> remaining = Op.Features.OfType<SlicerOperationSlice>().ToList();
      System.Collections.Generic.List<SlicerOperationSlice> slices = new System.Collections.Generic.List<SlicerOperationSlice>(zoneRegions.Count);

      foreach (SliceZoneRegion zr in zoneRegions)
      {
        // Find a previously generated zone slice or create a new one.
        SlicerOperationSlice slice = remaining.FirstOrDefault(sos => sos.ZoneIndex == zr.ZoneIndex && 
          System.Math.Abs(sos.Height - zr.Height) < 0.001);
        if (slice != null)
        {
          remaining.Remove(slice);
        }
        else
        {
          slice = new SlicerOperationSlice(Op, zr.Height);
          slice.RootStrategy = new FillStrategyNode(Op.RootStrategy);
          slice.ProcessingOrder = Op.ProcessingOrder;
          slice.ZoneIndex = zr.ZoneIndex;
        }

        // Apply the per layer settings of the fill strategy.
        slice.RootStrategy?.ApplyPerLayerSettings(zr.LayerIndex, Op.Random);
        // The zone index is shown one-based, so zone 0 is named "zone 1".
        slice.Name = $"{Op.Name} zone {zr.ZoneIndex + 1} layer {zr.LayerIndex}";
        slice.LocalFrame = LocalPlaneFrame != null ? LocalPlaneFrame.Copy() : new Frame();
        slice.LocalFrame.Translate(slice.LocalFrame.Z * zr.Height);
        slices.Add(slice);
      }

      // Compute the slices in parallel, each with its single zone region.
      Parallel.For(0, slices.Count, i =>
      {
        System.Collections.Generic.List<GeneralPolygon2d> region = new System.Collections.Generic.List<GeneralPolygon2d> { zoneRegions[i].Region };
        if (!slices[i].NeedsUpdate(region))
        {
          return;
        }

        slices[i].SolidRegions = region;
        if (!SlicesOnly)
        {
          slices[i].Compute();
        }
      });

      return slices;
    }

    /// <summary>A layer's fill regions, deferred until all layers are sliced (zone optimization).</summary>
    private readonly ConcurrentBag<SliceZoneLayer> m_ZoneLayers = new ConcurrentBag<SliceZoneLayer>();
  }
}
