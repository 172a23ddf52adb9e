/*
 * Turns on the viewport's object manipulator with X, Y and Z translation handles at a step of 1.0,
 * recompiles the interface elements, and enables it at rootPoint before focusing the viewport.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Util
{
    public class ManipulatorUtil
    {
        public static void ActivateWorkplaneManipulator(Design vp, Transformation initialTransformation, Point3D rootPoint)
        {
            vp.ObjectManipulator.Visible = true;
            vp.ObjectManipulator.TranslationStep = 1.0;
            vp.ObjectManipulator.StyleMode = devDept.Eyeshot.Control.ObjectManipulator.styleType.SemiMesh;
            vp.ObjectManipulator.TranslateX.Visible = true;
            vp.ObjectManipulator.TranslateY.Visible = true;
            vp.ObjectManipulator.TranslateZ.Visible = true;
            vp.CompileUserInterfaceElements(); // re-Compile the ObjectManipulator

            // The passed transformation gets a Translation by rootPoint and then becomes the
            // manipulator's starting transformation, so the handles appear at rootPoint.
            initialTransformation.Translation(rootPoint.AsVector);
            vp.ObjectManipulator.Enable(initialTransformation, false);
            vp.Focus();
        }
    }
}
