/*
 * Tracks how an Eyeshot ObjectManipulator is being translated and reads its frame back out of the
 * 4x4 transformation matrix. The constructor hooks the manipulator's mouse events. Mouse down
 * stores the current translation. Each translate drag compares the new translation with the stored
 * one to set DragDelta and CurrentDragAxis, then stores the new one. The query methods combine
 * CurrentDragAxis with InitialTransformation and Transformation to give a signed distance or a
 * reversed flag along the active axis. Entries read by column are used as follows: 0-2, 4-6 and
 * 8-10 are the X, Y and Z axes, and 12-14 are the origin.
 */
using devDept.Eyeshot.Control;
using devDept.Geometry;
using System;

namespace MiteVex.LaserTools.Core
{
    public class ObjectManipulatorInfo
    {
        public enum CurrentAxis
        {
            Axis_X,
            Axis_Y,
            Axis_Z,
        }

        /// <summary>
        /// Manipulator whose Transformation every method reads; it is the same instance the mouse
        /// handlers are attached to.
        /// </summary>
        private ObjectManipulator m_ObjectManipulator;

        /// <summary>
        /// Translation (entries 12-14) at the last mouse down or the last non-zero translate drag;
        /// the next drag is measured from it, so each DragDelta is an increment rather than a total
        /// since the press.
        /// </summary>
        private double m_TransX_Prev = 0.0;
        private double m_TransY_Prev = 0.0;
        private double m_TransZ_Prev = 0.0;

        /// <summary>
        /// Set only by translate drags; until the first one it holds Axis_X, the enum's zero value,
        /// so GetActiveAxisVector and the distance queries use the X column.
        /// </summary>
        public ObjectManipulatorInfo.CurrentAxis CurrentDragAxis { get; set; }

        /// <summary>
        /// Holds the unnormalized step of the last non-zero translate drag and is not cleared on
        /// mouse up.
        /// </summary>
        public Vector3D DragDelta { get; set; } // the current dragging axis delta

        public ObjectManipulatorInfo(ObjectManipulator om)
        {
            m_ObjectManipulator = om;
            // Drags are measured against the values MouseDown stores, so the first drag after a
            // press starts from the press position.
            om.MouseDrag += ObjectManipulator_MouseDrag;
            om.MouseUp += M_ObjectManipulator_MouseUp;
            om.MouseDown += M_ObjectManipulator_MouseDown;
        }

        /// <summary>
        /// Takes world X as the start vector and the matrix's first row (entries 0-2 read by row)
        /// as the end vector, then returns the negated angle that Utility.GetRotationAxisAndAngle
        /// gives between them; the axis it outputs is discarded.
        /// </summary>
        public double GetRotationAngleInDeg()
        {
            Vector3D beginVec = new Vector3D(1, 0, 0);
            Vector3D endVec = new Vector3D(m_ObjectManipulator.Transformation.MatrixAsVectorByRow[0], m_ObjectManipulator.Transformation.MatrixAsVectorByRow[1], m_ObjectManipulator.Transformation.MatrixAsVectorByRow[2]);
            Vector3D rotatedAxis = null;
            double angle = double.NaN;

            Utility.GetRotationAxisAndAngle(beginVec, endVec, out rotatedAxis, out angle);

            return -angle;
        }

        void M_ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // Entries 12-14 by column are the translation part, read as floats and widened to
            // double.
            m_TransX_Prev = m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[12];
            m_TransY_Prev = m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[13];
            m_TransZ_Prev = m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[14];
        }

        void M_ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            switch (e.ActionMode)
            {
                case ObjectManipulator.actionType.None:
                    break;
                case ObjectManipulator.actionType.Resize:
                    break;
                case ObjectManipulator.actionType.Translate:
                    break;
                case ObjectManipulator.actionType.Rotate:
                    break;
            }
        }

        void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            switch (e.ActionMode)
            {
                case ObjectManipulator.actionType.None:
                    break;
                case ObjectManipulator.actionType.Resize:
                    break;
                case ObjectManipulator.actionType.Translate:
                    // Vector from the stored translation to the current one; for example, stored
                    // (0,0,0) and current (0,0,2.5) give (0,0,2.5).
                    Vector3D drag = new Vector3D(new Point3D(m_TransX_Prev, m_TransY_Prev, m_TransZ_Prev), new Point3D(m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[12], m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[13], m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[14]));
                    // A zero step leaves DragDelta, the axis and the stored translation untouched,
                    // and avoids normalizing a zero vector.
                    if (drag.Length == 0.0)
                    {
                        return;
                    }

                    // Cloned before Normalize changes drag in place, so DragDelta keeps the real
                    // length, for example (0,0,2.5) rather than (0,0,1).
                    DragDelta = drag.Clone() as Vector3D;

                    drag.Normalize();

                    Vector3D xAxis = new Vector3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[0], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[1], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[2]);
                    Vector3D yAxis = new Vector3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[4], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[5], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[6]);
                    Vector3D zAxis = new Vector3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[8], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[9], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[10]);

                    // active axis of ObjectManipulator
                    if (Vector3D.AngleBetween(drag, zAxis) < 0.01 || Vector3D.AngleBetween(drag, zAxis) > Math.PI - 0.01)  //  Z
                    {
                        // Z is chosen when the step is within 0.01 rad of parallel or antiparallel
                        // to the manipulator's Z column; with identity axes the (0,0,1) example
                        // lands here.
                        CurrentDragAxis = CurrentAxis.Axis_Z;
                    }
                    else if (Vector3D.AngleBetween(drag, yAxis) < 0.01 || Vector3D.AngleBetween(drag, yAxis) > Math.PI - 0.01) //Y
                    {
                        CurrentDragAxis = CurrentAxis.Axis_Y;
                    }
                    else
                    {
                        // Any step not close to Z or Y is treated as X, including diagonal ones,
                        // because X is never tested directly.
                        CurrentDragAxis = CurrentAxis.Axis_X;
                    }

                    // Stores the current translation so the next drag event yields only the new
                    // increment.
                    m_TransX_Prev = m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[12];
                    m_TransY_Prev = m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[13];
                    m_TransZ_Prev = m_ObjectManipulator.Transformation.MatrixAsVectorFloatByColumn[14];
                    break;
                case ObjectManipulator.actionType.Rotate:
                    break;
                default:
                    break;
            }
        }

        public bool IsDragDirectionReversed()
        {
            // Compares the origin of InitialTransformation with the current origin; the vector
            // between them is the total move, not the last drag step.
            Point3D pointA = new Point3D(m_ObjectManipulator.InitialTransformation.MatrixAsVectorByColumn[12], m_ObjectManipulator.InitialTransformation.MatrixAsVectorByColumn[13], m_ObjectManipulator.InitialTransformation.MatrixAsVectorByColumn[14]);
            Point3D pointB = new Point3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[12], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[13], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[14]);

            Vector3D activeAxis = GetActiveAxisVector();
            Vector3D dragDir = new Vector3D(pointA, pointB);

            // Compared against the axis chosen by the last translate drag with tolerance 0.01; a
            // move in the same direction as that axis returns false.
            if (Vector3D.AreOpposite(activeAxis, dragDir, 0.01))
            {
                return true;
            }

            return false;
        }
        
        public void ReverseAxisX()
        {
            // Rebuilds the transformation from the current origin and axes with only X negated, so
            // the origin, Y and Z are passed through unchanged.
            Vector3D axisX = GetVectorAxisX();

            Vector3D axisY = GetVectorAxisY();
            Vector3D axisZ = GetVectorAxisZ();
            Point3D orgin = GetPosition();

            axisX.Negate();

            m_ObjectManipulator.Transformation = new Transformation(orgin, axisX, axisY, axisZ);
        }

        public double GetDistToCurrentPosition()
        {
            Point3D pointA = new Point3D(m_ObjectManipulator.InitialTransformation.MatrixAsVectorByColumn[12], m_ObjectManipulator.InitialTransformation.MatrixAsVectorByColumn[13], m_ObjectManipulator.InitialTransformation.MatrixAsVectorByColumn[14]);
            Point3D pointB = new Point3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[12], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[13], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[14]);

            Vector3D activeAxis = GetActiveAxisVector();
            Vector3D dragDir = new Vector3D(pointA, pointB);

            // This normalized copy is used only for the direction test; the unnormalized dragDir
            // supplies the length.
            Vector3D dragDirN = dragDir.Clone() as Vector3D;
            dragDirN.Normalize();

            // For example, with initial origin (0,0,0), current origin (0,-3,0) and active axis Y
            // (0,1,0), dragDirN is (0,-1,0), which is opposite Y, so the result is -3; a move to
            // (0,3,0) gives +3.
            if (Vector3D.AreOpposite(activeAxis, dragDirN, 0.01))
            {
                return -dragDir.Length;
            }
            else
            {
                return dragDir.Length;
            }
        }

        public Point3D GetPosition()
        {
            return new Point3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[12], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[13], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[14]);
        }
        public Vector3D GetVectorAxisX()
        {
            return new Vector3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[0], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[1], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[2]);
        }

        public Vector3D GetVectorAxisY()
        {
            return new Vector3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[4], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[5], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[6]);
        }

        public Vector3D GetVectorAxisZ()
        {
            return new Vector3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[8], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[9], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[10]);
        }

        public Vector3D GetActiveAxisVector()
        {
            // The offset selects which matrix column to read: 0 for X, 4 for Y, 8 for Z; the
            // entries from offset to offset+2 form the axis, matching GetVectorAxisX/Y/Z.
            int offset = 0;
            switch (CurrentDragAxis)
            {
                case CurrentAxis.Axis_X:
                    offset = 0;
                    break;
                case CurrentAxis.Axis_Y:
                    offset = 4;
                    break;
                case CurrentAxis.Axis_Z:
                    offset = 8;
                    break;
                // Any other value leaves offset at 0, giving the X column.
                default:
                    break;
            }

            return new Vector3D(m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[0 + offset], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[1 + offset], m_ObjectManipulator.Transformation.MatrixAsVectorByColumn[2 + offset]);
        }

    }
}
