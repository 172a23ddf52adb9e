/*
 * Records a face's own color the first time it is overridden, then paints the face with the new
 * color and, unless told not to, recompiles its Brep. The recorded colors are kept in m_ColorDict,
 * keyed by the selected face; the line width and material dictionaries are created alongside it.
 */
using MiteVex.LaserTools.Core.Collision;
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using MiteVex.LaserTools.Core.Util;
using Serilog;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;

namespace MiteVex.LaserTools.Core.Collections
{
    internal class ColorOverride
    {
        DocumentModel m_Viewport;
        public ColorOverride(DocumentModel vp)
        {
            m_Viewport = vp;
            m_ColorDict = new Dictionary<SelectedItem, Color?>();
            m_LineWidthDict = new Dictionary<SelectedItem, float>();
            m_MaterialDict = new Dictionary<SelectedItem, string>();
        }

        /// <summary>
        /// Value is the face's color before its first override, or null when the face had no color
        /// of its own; because only the first call records it, repeated overrides of one face keep
        /// the true original.
        /// </summary>
        Dictionary<SelectedItem, Color?> m_ColorDict;
        Dictionary<SelectedItem, float> m_LineWidthDict;
        Dictionary<SelectedItem, string> m_MaterialDict;

        public void SetOverride(SelectedItem it, Color c, bool autoCompile = true)
        {
            if (it is SelectedFace face)
            {
                var brep = face.Item as Brep;

                //= Store original
                if (!m_ColorDict.ContainsKey(face))
                {
                    // A face with no color of its own is recorded as null, so a restore can tell
                    // "no color" apart from an explicit color.
                    Color? origColor = null;
                    if (brep.Faces[face.Index].Color.HasValue)
                        origColor = brep.Faces[face.Index].Color.Value;
                    m_ColorDict.Add(face, origColor);
                }

                //= Set highlight
                brep.Faces[face.Index].Color = c;

                // Passing false lets a caller paint several faces of one Brep and compile it once
                // at the end.
                if (autoCompile)
                    brep.Compile(new CompileParams(m_Viewport));
            }
            else if (it is SelectedEdge edge)
            {
                var curve = edge.Item as Curve;
            }
        }
    }
}
