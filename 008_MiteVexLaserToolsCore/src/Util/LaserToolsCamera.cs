/*
 * A Camera subclass that exposes the base projection matrix publicly and lets the eye, target and
 * up vector be set directly, then recomputes the camera's location and matrices.
 */
using devDept.Eyeshot;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Util
{
    public class LaserToolsCamera : Camera
    {
        public LaserToolsCamera(Camera another) : base(another)
        {
        }

        public double[] GetProjectionMatrix(double nearDistance, double farDistance, CameraEyePosType cameraEyePos)
        {
            return base.GetProjectionMatrix(nearDistance, farDistance, cameraEyePos);
        }

        public void SetLookAt(Point3D eye, Point3D target, Vector3D up, bool reflect)
        {
            this.cameraLocation = eye;
            this.cameraTarget = target;
            this.upVector = up;
            base.UpdateLocation();
            base.UpdateMatrices();
        }
    }
}
