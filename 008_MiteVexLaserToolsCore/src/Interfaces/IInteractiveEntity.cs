/*
 * Describes a movable object in a DocumentModel that owns a list of Eyeshot entities of one type
 * plus its manipulators, can be shown or hidden, and takes its local and global frames from
 * ITransformable.
 */
using devDept.Eyeshot.Entities;
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Manipulators;

namespace MiteVex.LaserTools.Core.Interfaces {
    public interface IInteractiveEntity<T> : ITransformable where T : Entity {
        List<T> Entities { get; set; }
        List<ManipulatorBase> Manipulators { get; }
        DocumentModel Model { get; }
        bool Visible { get; set; }

        void Update();
        void UpdateEntities();
        void InitializeManipulators();
        void RegisterManipulators();
        void UnregisterManipulators();
        void Initialize();
        void CleanupManipulators();
        void Cleanup();
    }
}
