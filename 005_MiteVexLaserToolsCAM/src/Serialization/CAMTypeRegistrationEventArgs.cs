/*
 * Bundles the CAM definition and CAM operation serialization contexts into one event argument.
 * Both are set once in the constructor and cannot change afterwards.
 */
using System;

namespace MiteVex.LaserTools.CAM.Serialization;

public class CAMTypeRegistrationEventArgs : EventArgs {
    public CAMTypeRegistrationEventArgs(CAMDefinitionSerializationContext defCtx,
        CAMOperationSerializationContext opCtx) {
        CAMDefSerializationContext = defCtx;
        CAMOpSerializationContext = opCtx;
    }

    public CAMDefinitionSerializationContext CAMDefSerializationContext { get; }
    public CAMOperationSerializationContext CAMOpSerializationContext { get; }
}
