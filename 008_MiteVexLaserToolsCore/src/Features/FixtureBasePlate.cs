/*
 * Builds a solid base plate under a set of fixture plates. Compute draws a rectangle around the
 * MinX..MaxX, MinY..MaxY bounds, grown by OffsetX and OffsetY on each side. When a border fits, it
 * hollows the rectangle to a ring BorderWidth wide and adds one support strip per input plate,
 * clipped to the hollow. The outline is then extruded to BaseThickness and becomes the feature's
 * only entity. The bounds must be set before Compute runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features
{
	public class FixtureBasePlate : AFeature
	{
		public double OffsetX { get; set; } = 20.0;

		public double OffsetY { get; set; } = 20.0;

		public double BorderWidth { get; set; } = 5.0;

		public double SupportWidth { get; set; } = 5.0;

		public double BaseThickness { get; set; } = 10.0;

		public FixtureBasePlate(string name, DocumentWrapper doc, IEnumerable<FixturePlate> platesToSupport) : base(name, doc, new TransformableFeatureEntityCollection(doc, name))
		{
			// Add input features
			foreach (var plate in platesToSupport)
			{
				InputFeatures.Add(plate);
			}
		}

		public double MinX { get; set; }
		public double MaxX { get; set; }
		public double MinY { get; set; }
		public double MaxY { get; set; }
		public Brep BaseBrep { get; private set; }

		public override void Compute()
		{
			try
			{
				Entities.Clear();

				// With MinX 0, MaxX 100 and OffsetX 20, width is 140; a BorderWidth of 5 leaves
				// insideWidth 130.
				var width = MaxX - MinX + 2 * OffsetX;
				var height = MaxY - MinY + 2 * OffsetY;
				var insideWidth = width - 2 * BorderWidth;
				var insideHeight = height - 2 * BorderWidth;

				// A border too wide for the plate falls back to the full size, so the check below
				// fails and the plate stays solid.
				if (insideWidth < 0)
				{
					insideWidth = width;
				}
				if (insideHeight < 0)
				{
					insideHeight = height;
				}

				// Diag of outer part
				var outerDiag = Math.Sqrt(width * width + height * height);

				// The outer portion of the region
				Region region = (Region)Region.CreateRectangle(MinX - OffsetX, MinY - OffsetY, width, height).Clone();
				Region fullRegion = null;
				List<Region> seatRegions = new List<Region>();

				// The hollow and the supports are built only when the inside is smaller by more
				// than 0.01 in both directions.
				if (insideWidth < width - 0.01 && insideHeight < height - 0.01)
				{
					// Add in fill spaces and support seats
					fullRegion = Region.CreateRectangle(MinX - OffsetX + BorderWidth, MinY - OffsetY + BorderWidth, insideWidth, insideHeight);
					region = Region.Difference(region, fullRegion).First();

					foreach (var plate in InputFeatures.OfType<FixturePlate>())
					{
						// Strips that miss the hollow come back null and add nothing.
						var supportRegion = BuildSupportRegion(plate, fullRegion, outerDiag, SupportWidth);
						if (supportRegion == null)
						{
							continue;
						}
						seatRegions.Add(supportRegion);
						region = Region.Union(region, supportRegion).First();
					}
				}

				// Extrude region down by BaseThickness.
				BaseBrep = region.ExtrudeAsBrep(-BaseThickness, 0, 0);

				// Format brep
				BaseBrep.Color = System.Drawing.Color.LightBlue;
				BaseBrep.ColorMethod = colorMethodType.byLayer;

				// Add brep to entity groups
				Entities.Add(BaseBrep);
			}
			catch (Exception e)
			{
				// The original exception is kept as the inner exception.
				throw new Exception("Failed to compute fixture base plate", e);
			}
		}

		private Region BuildSupportRegion(FixturePlate input, Region clipRegion, double diagLength, double supportWidth)
		{
			// The strip's length is the outer diagonal, the longest span across the plate.
			var supportRegion = Region.CreateRectangle(diagLength, supportWidth, true);
			var xAxisLocal = this.GlobalFrame.ToLocalVector(input.GlobalFrame.X);
			xAxisLocal.Normalize();
			// A plate X axis of (0,1) in this frame gives Atan2(1,0) = π/2, turning the strip a
			// quarter turn.
			var angle = Math.Atan2(xAxisLocal.Y, xAxisLocal.X);
			supportRegion.Rotate(angle, Vector3D.AxisZ);
			var origLocal = this.GlobalFrame.ToLocalPoint(input.GlobalFrame.Root);
			supportRegion.Translate(origLocal.X, origLocal.Y, 0);

			// Clipping to the hollow keeps the strips inside the border ring.
			var intersection = Region.Intersection(supportRegion, clipRegion);
			if (intersection == null || intersection.Length == 0)
			{
				// A strip that misses the inside area yields null. The caller skips it.
				return null;
			}

			return intersection.First();
		}
	}
}
