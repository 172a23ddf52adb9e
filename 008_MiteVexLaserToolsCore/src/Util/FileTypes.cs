/*
 * Codes for the file types the program tells apart: its own model, CAM project and machine files,
 * the formats grouped under the Eyeshot converter, and point files.
 */
using System;

namespace MiteVex.LaserTools.Core.Util {
    [Flags]
    public enum FileTypes {
        /// <summary>No type the program reads.</summary>
        Unsupported = 0x00,
        /// <summary>
        /// These values are whole codes, not single bits, so 0x01 | 0x02 gives 0x03, which is the
        /// value of ACAD.
        /// </summary>
        LTModel = 0x01,
        LTCAMProject = 0x02,
        LTMachine = 0x0D,

        //Eyeshot Converter
        ACAD = 0x03,
        STEP = 0x04,
        IGES = 0x05,
        STL = 0x06,
        OBJ = 0x07,
        Rhino3DM = 0x08,
        SAT = 0x13,
        DWF = 0x09,
        JT = 0x0A,
        ADSK3DS = 0x0B,

        OCC_BREP = 0x0C,

        CATIAV5_PART = 0x0e,
        CATIAV5_PRODUCT = 0x0f,
        NX = 0x10,

        ASCIIPoints = 0x11,
        PointFile = 0x12,

        Any = 0x14
    }
}
