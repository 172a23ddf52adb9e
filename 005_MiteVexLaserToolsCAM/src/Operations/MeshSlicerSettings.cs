/*
 * Holds a flat snapshot of slicing parameters and converts it to and from an XML string with
 * XmlSerializer, which writes and reads the public fields. Both conversion methods swallow any
 * exception, log a debug message and return null, so callers must check for null.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using gs;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Settings;
using Serilog;
using System;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.Operations
{
	[Serializable]
	public class MeshSlicerSettings
	{
		public double StepZ;
		public devDept.Geometry.Plane StartPlane;
		public devDept.Geometry.Plane EndPlane;
		public double PathSpacing;
		public double RotationStartAngleDeg;
		public double RotationPerSliceDeg;
		public double ContourOffset;
		public FillType SlicerMode;
		public FillMethod FillMethod;
		public double ConnectionZOffset;
		public double ConnectionExtension;
		public ConnectionType ConnectionType;

		public MeshSlicerSettings()
		{
		}

		/// <summary>
		/// The planes and rotation values come from the operation itself and the rest from its
		/// SliceSettings, with FillType stored as SlicerMode.
		/// </summary>
		public MeshSlicerSettings(MeshSlicerOperation mso)
		{
			StepZ = mso.SliceSettings.StepZ;
			StartPlane = mso.StartPlane;
			EndPlane = mso.EndPlane;
			PathSpacing = mso.SliceSettings.PathSpacing;
			RotationPerSliceDeg = mso.RotationPerSliceDeg;
			RotationStartAngleDeg = mso.RotationStartAngleDeg;
			ContourOffset = mso.SliceSettings.ContourOffset;
			SlicerMode = mso.SliceSettings.FillType;
			FillMethod = mso.SliceSettings.FillMethod;
			ConnectionZOffset = mso.SliceSettings.ConnectionZOffset;
			ConnectionExtension = mso.SliceSettings.ConnectionExtension;
			ConnectionType = mso.SliceSettings.ConnectionType;
		}

		public static MeshSlicerSettings FromXMLString(string xml)
		{
			try
			{
				var stream = new System.IO.MemoryStream();
				var writer = new System.IO.StreamWriter(stream);
				writer.Write(xml);
				writer.Flush();
				// Rewinding is required: after the write the stream sits at its end, and
				// Deserialize would find no input.
				stream.Position = 0;

				var serializer = new XmlSerializer(typeof(MeshSlicerSettings));

				return (MeshSlicerSettings)serializer.Deserialize(stream);
			}
			catch { Log.Debug("Argh!"); return null; }
		}

		public string ToXML()
		{
			try
			{
				var stream = new System.IO.MemoryStream();
				var serializer = new XmlSerializer(GetType());

				serializer.Serialize(stream, this);
				// Serialize leaves the position at the end, so it is reset before the reader reads
				// the text back.
				stream.Position = 0;
				var streamReader = new System.IO.StreamReader(stream);

				var result = streamReader.ReadToEnd();

				streamReader.Dispose();
				stream.Dispose();

				return result;
			}
			catch { Log.Debug("Argh!"); return null; }
		}

	}
}
