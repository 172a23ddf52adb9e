/*
 * Binds the Eyeshot-to-OCC and OCC-to-Eyeshot entity adapters into one round-trip object typed on
 * Entity rather than Brep, with both adapters built on the same workspace.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    /// <summary>
    /// Provides bidirectional conversion between Eyeshot entities and OCC TopoDS_Shapes. 
    /// </summary>
    public class EyeshotOccBiDirectionalEntityAdapter :
            BiDirectionalEntityAdapter<
                    devDept.Eyeshot.Entities.Entity,
                    OCC.TopoDS.TopoDS_Shape
                    >
    {
        public EyeshotOccBiDirectionalEntityAdapter(devDept.Eyeshot.Control.Workspace env) : base(new EyeshotToOccEntityAdapter(env), new OccToEyeshotEntityAdapter(env))
        {
 
        }

        /// <summary>
        /// The given entities become the forward adapter's inputs, so TransferToClient can run
        /// without further setup.
        /// </summary>
        public EyeshotOccBiDirectionalEntityAdapter(devDept.Eyeshot.Control.Workspace env, List<devDept.Eyeshot.Entities.Entity> inputEntities) : base(inputEntities, new EyeshotToOccEntityAdapter(env), new OccToEyeshotEntityAdapter(env))
        {
         

        }
    }
}
