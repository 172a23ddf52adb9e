/*
 * Smoothing settings with an amount and an iteration count that carry a dirty flag and support XML
 * serialization and cloning.
 */
using System;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Settings {
    public interface ISmoothingSettings : IHaveDirtyFlag, IReadWriteXElement, ICloneable {
        double Amount { get; set; }
        int Iterations { get; set; }
    }
}
