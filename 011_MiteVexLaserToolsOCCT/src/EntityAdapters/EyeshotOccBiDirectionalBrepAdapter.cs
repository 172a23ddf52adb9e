/*
 * Binds the Eyeshot-to-OCC and OCC-to-Eyeshot Brep adapters into one round-trip object, with both
 * adapters built on the same workspace.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    /// <summary>
    /// Provides bidirectional conversion between Eyeshot  Breps and OCC TopoDS_Shapes. 
    /// </summary>
    public class EyeshotOccBiDirectionalBrepAdapter :
            BiDirectionalEntityAdapter<
                    devDept.Eyeshot.Entities.Brep,
                    OCC.TopoDS.TopoDS_Shape
                    >
    {
        public EyeshotOccBiDirectionalBrepAdapter(devDept.Eyeshot.Control.Workspace env) : base(new EyeshotToOccBrepAdapter(env), new OccToEyeshotBrepAdapter(env))
        { 
        }

        /// <summary>
        /// Same pairing, but the given Breps are stored as the forward adapter's inputs, ready for
        /// TransferToClient.
        /// </summary>
        public EyeshotOccBiDirectionalBrepAdapter(devDept.Eyeshot.Control.Workspace env, List<devDept.Eyeshot.Entities.Brep> inputBreps) : base(inputBreps,new EyeshotToOccBrepAdapter(env), new OccToEyeshotBrepAdapter(env))
        {
             

        }
         
    }
}
