/*
 * Internal ramp settings that can be cloned, read from and written to XML elements, and marked
 * dirty: an on switch plus start and end ramp lengths.
 */
using System;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Settings
{
	internal interface IRampingSettings : ICloneable, IHaveDirtyFlag, IReadWriteXElement
	{
		bool DefineRamps { get; set; }
		double StartRampLength { get; set; }
		double EndRampLength { get; set; }
	}
}
