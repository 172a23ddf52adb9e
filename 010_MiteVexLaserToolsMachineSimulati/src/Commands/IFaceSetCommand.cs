/*
 * Declares the contract a face-set command offers. It exposes the current face, the current face
 * set and its name, the face-set operation and the document model it works on. It raises
 * FaceSetFacesEventArgs events when faces are added, removed or reordered. It has calls to add or
 * fetch a named face set, highlight a list of faces, remove one or many faces, and start adding
 * faces.
 */
using System;
using System.Collections.Generic;

using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public interface IFaceSetCommand
    {
        #region Properties

        CAMGeometryFace CurrentFace { get; set; }

        FaceSet CurrentFaceSet { get; }

        string CurrentFaceSetName { get; }

        IFaceSetOperation Operation { get; }

        DocumentModel Viewport { get; }

        #endregion Properties

        #region Events

        event EventHandler<FaceSetFacesEventArgs> FacesAdded;

        event EventHandler<FaceSetFacesEventArgs> FacesRemoved;

        event EventHandler<FaceSetFacesEventArgs> SelectionSequenceChanged;


        #endregion Events

        #region Methods

        FaceSet AddOrGetFaceSet(string name, AFeature sourceFeature, bool activate);

        void HighlightFaces(List<CAMGeometryFace> faces);

        void RemoveFace(CAMGeometryFace face);

        void RemoveFaces(IEnumerable<CAMGeometryFace> faces);

        void StartAddFaces();

        #endregion Methods
    }
}
