/*
 * Declares the two contour selection methods and the contract a contour-editing command offers. It
 * raises events when contours are added or removed, when the selection order changes and when a
 * contour point is added. It exposes the current contour, the contour list and a global overlap
 * value, and has calls to add or remove contours and to start or stop picking start, end or
 * arbitrary contour points.
 */
using System;
using System.Collections.Generic;

using MiteVex.LaserTools.CAM.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public enum ContourSelectionMethod
    {
        FaceLoops,
        ContourAndFace,
    }

    public interface IContourCommand
    {
        event EventHandler ContoursAdded;
        event EventHandler ContoursRemoved;
        event EventHandler SelectionSequenceChanged;
        event EventHandler<ContourPointEventArgs> ContourPointAdded;

        #region Properties

        Contour Contour { get; set; }

        List<Contour> Contours { get; }

        double GlobalContourOverlap { get; set; }

        #endregion Properties

        #region Methods

        void RemoveContour(Contour contour);

        void RemoveContours(IEnumerable<Contour> contours);

        void StartAddContour();

        void UpdateContourStartEndPoints(bool regen);

        void StartContourStartSelection();
        void StartArbitraryContourPointSelection();

        void StartContourEndSelection();
        void StopContourPointSelection(bool reset = true);

        #endregion Methods
    }
}
