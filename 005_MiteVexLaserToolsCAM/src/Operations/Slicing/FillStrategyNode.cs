/*
 * Holds a binary tree of slicer fill strategies, where each node carries one strategy and optional
 * inner and outer child nodes. The copy constructor deep-copies a tree. The XML constructor and
 * ConvertToXElement round-trip it through the element names "Strategy", "InnerStrategyChild" and
 * "OuterStrategyChild". ApplyPerLayerSettings, ResetRegionIndices and EnumerateStrategies all walk
 * the tree in the same order: node, then inner subtree, then outer subtree.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis;
using MiteVex.LaserTools.CAM.Toolpath.FillPolygons;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public class FillStrategyNode
    {
        public FillStrategyNode()
        {
        }

        /// <summary>
        /// A null source gives an empty node. The strategy is cloned and cast with "as", so a clone
        /// that is not an ISlicerFillStrategy ends up null. Children are copied recursively, so the
        /// new tree shares no nodes with the source.
        /// </summary>
        public FillStrategyNode(FillStrategyNode other)
        {
            Strategy = other?.Strategy?.Clone() as ISlicerFillStrategy;
            if (other?.InnerStrategyChild != null)
            {
                InnerStrategyChild = new FillStrategyNode(other.InnerStrategyChild);
            }
            else
            {
                InnerStrategyChild = null;
            }

            if (other?.OuterStrategyChild != null)
            {
                OuterStrategyChild = new FillStrategyNode(other.OuterStrategyChild);
            }
            else
            {
                OuterStrategyChild = null;
            }
        }

        /// <summary>
        /// Any element that is missing leaves the matching member null. Children are read
        /// recursively under the same names ConvertToXElement writes, so any depth of nesting
        /// round-trips.
        /// </summary>
        public FillStrategyNode(XElement elmt, CAMOperationSerializationContext ctx)
        {
            var strategyElmt = elmt.Element("Strategy");
            if (strategyElmt != null)
            {
                Strategy = ASlicerFillStrategy.FromXElement(strategyElmt, ctx);
            }
            else
            {
                Strategy = null;
            }

            strategyElmt = elmt.Element("InnerStrategyChild");
            if (strategyElmt != null)
            {
                InnerStrategyChild = new FillStrategyNode(strategyElmt, ctx);
            }
            else
            {
                InnerStrategyChild = null;
            }

            strategyElmt = elmt.Element("OuterStrategyChild");
            if (strategyElmt != null)
            {
                OuterStrategyChild = new FillStrategyNode(strategyElmt, ctx);
            }
            else
            {
                OuterStrategyChild = null;
            }
        }

        public ISlicerFillStrategy Strategy { get; set; }

        public FillStrategyNode InnerStrategyChild { get; set; }

        public FillStrategyNode OuterStrategyChild { get; set; }

        /// <summary>
        /// Only the root takes the caller's name; child nodes always get the fixed names the XML
        /// constructor looks for. Null members are left out rather than written as empty elements.
        /// </summary>
        public XElement ConvertToXElement(string name, CAMOperationSerializationContext ctx)
        {
            var retVal = new XElement(name);
            if (Strategy != null)
            {
                retVal.Add(Strategy.ToXElement("Strategy", ctx));
            }

            if (InnerStrategyChild != null)
            {
                retVal.Add(InnerStrategyChild.ConvertToXElement("InnerStrategyChild", ctx));
            }

            if (OuterStrategyChild != null)
            {
                retVal.Add(OuterStrategyChild.ConvertToXElement("OuterStrategyChild", ctx));
            }

            return retVal;
        }


        /// <summary>
        /// The per-layer values are stored back into the settings, so they accumulate. The
        /// strategy's LayerIndex records which layer the current values belong to, and this lets
        /// the method be called for any layer in any order. When the strategy is not an
        /// ASlicerFillStrategy, prevLayerIdx falls back to 0.
        /// </summary>
        public void ApplyPerLayerSettings(int layerIdx, ThreadSafeRandom rnd)
        {
            int prevLayerIdx = (Strategy as ASlicerFillStrategy)?.LayerIndex ?? 0;
            switch (Strategy)
            {
                case HatchFillStrategy hatchStrategy:
                    // This undoes the rotation of the layer last applied before adding the new
                    // one. For example, with base 0, increment 90 and LayerIndex 1 the angle is
                    // 90; calling for layer 3 gives 90 - 90 = 0, then 0 + 270 = 270. C# % keeps
                    // the sign of the dividend, so the angle can come out negative.
                    hatchStrategy.Settings.HatchAngleDeg = (hatchStrategy.Settings.HatchAngleDeg - hatchStrategy.Settings.HatchAngleIncrement * hatchStrategy.LayerIndex) % 360;
                    hatchStrategy.Settings.HatchAngleDeg = (hatchStrategy.Settings.HatchAngleDeg + hatchStrategy.Settings.HatchAngleIncrement * layerIdx) % 360;
                    hatchStrategy.LayerIndex = layerIdx;
                    break;
                case ContourFillStrategy cntStrategy:
                    double startPnt = 0;
                    if (cntStrategy.Settings.AlternateDirectionPerLayer)
                    {
                        // XOR with the parity change since the previous layer flips the stored
                        // direction when the parity differs, and the result is written back into
                        // the settings, so each layer alternates from the one before.
                        cntStrategy.Settings.InvertDirection = cntStrategy.Settings.InvertDirection ^ ((layerIdx - prevLayerIdx) % 2 != 0);
                    }

                    // A random start point draws from the shared rnd and does not depend on the
                    // layer, so it skips the stride arithmetic.
                    if (cntStrategy.Settings.RandomStartPoint)
                    {
                        startPnt = rnd.NextDouble();
                    }
                    else
                    {
                        // The stride for the previous layer is removed before this layer's stride
                        // is added, so the value starts again from the layer-0 base. The result is
                        // wrapped to less than one whole length (SetStartPoint wraps a negative one).
                        startPnt = (cntStrategy.Settings.StartPointPercentage - cntStrategy.Settings.StartPointStride * prevLayerIdx + cntStrategy.Settings.StartPointStride * layerIdx) % 1.0;
                    }

                    cntStrategy.Settings.StartPointPercentage = startPnt;
                    break;
                case HelixFillStrategy helixFillStrategy:
                    if (helixFillStrategy.Settings.AlternateDirectionPerLayer)
                    {
                        helixFillStrategy.Settings.InvertDirection = helixFillStrategy.Settings.InvertDirection ^ ((layerIdx - prevLayerIdx) % 2 != 0);
                    }
                    break;
                case SpiralFillStrategy spiralStrat:
                    if (spiralStrat.Settings.InvertSpiralPerLayer)
                    {
                        spiralStrat.Settings.InvertSpiralDirection = spiralStrat.Settings.InvertSpiralDirection ^ ((layerIdx - prevLayerIdx) % 2 != 0);
                    }

                    if (spiralStrat.Settings.RandomAngle)
                    {
                        // This draws from a new Random instance instead of rnd, giving an angle in
                        // [0, 360) that does not depend on the previous value.
                        spiralStrat.Settings.SpiralAngleDeg = 360 * new Random().NextDouble();
                    }
                    else
                    {
                        // As with the hatch angle, the previous layer's rotation is undone before
                        // this layer's is added. With start 0, increment 10 and calls for layers 1
                        // then 2, the result is 10 then 20.
                        spiralStrat.Settings.SpiralAngleDeg = (spiralStrat.Settings.SpiralAngleDeg - spiralStrat.Settings.SpiralAngleIncrement * prevLayerIdx + spiralStrat.Settings.SpiralAngleIncrement * layerIdx) % 360;
                    }
                    break;
            }
            // LayerIndex must be updated after the switch so that the next call reads this layer
            // as prevLayerIdx. Without this, the undo steps above would subtract the wrong stride.
            if (Strategy is ASlicerFillStrategy aStrategy)
            {
                aStrategy.LayerIndex = layerIdx;
            }

            // Children get the same layer index and random source, so every node in the tree
            // advances to the same layer.
            InnerStrategyChild?.ApplyPerLayerSettings(layerIdx, rnd);
            OuterStrategyChild?.ApplyPerLayerSettings(layerIdx, rnd);
        }

        public void ResetRegionIndices()
        {
            Strategy?.ResetRegionIndex();
            InnerStrategyChild?.ResetRegionIndices();
            OuterStrategyChild?.ResetRegionIndices();
        }

        /// <summary>
        /// This enumeration is lazy, so the tree is walked only as items are requested. A node with
        /// a null strategy yields nothing itself, but its children are still visited.
        /// </summary>
        public IEnumerable<ISlicerFillStrategy> EnumerateStrategies()
        {
            if (Strategy != null)
            {
                yield return Strategy;
            }

            if (InnerStrategyChild != null)
            {
                foreach (var child in InnerStrategyChild.EnumerateStrategies())
                {
                    yield return child;
                }
            }

            if (OuterStrategyChild != null)
            {
                foreach (var child in OuterStrategyChild.EnumerateStrategies())
                {
                    yield return child;
                }
            }
        }
    }
}
