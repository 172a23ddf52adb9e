namespace MiteVex.LaserTools.CAM.Modificators
{
    public enum NormalRotationModifierMode
    {
        /// <summary>
        /// Chooses whether normals are rotated by hinge joints or in the tangent-bitangent frame.
        /// </summary>
        HingeJoints,
        TangentBitangent,

        // The names the modifier command uses for these modes.
        Joint = HingeJoints,
        Cartesian = TangentBitangent
    }
}
