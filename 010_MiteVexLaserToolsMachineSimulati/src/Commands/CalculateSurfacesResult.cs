/*
 * Bundles an offset value, a display color and a list of entities into one result record. A null
 * sequence becomes an empty list. The single-entity constructor wraps its argument in a one-item
 * list, so a null entity gives a list holding one null.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class CalculateSurfacesResult
    {
        public double OffsetValue;
        public List<Entity> Entities;
        public Color Color;

        public CalculateSurfacesResult(double offset, IEnumerable<Entity> entities, Color clr)
        {
            this.OffsetValue = offset;
            this.Color = clr;
            // ToList copies the sequence into a new list, so later changes to the caller's
            // collection don't reach Entities.
            this.Entities = entities is not null ? entities.ToList() : new List<Entity>();
        }

        public CalculateSurfacesResult(double offset, Entity entity, Color clr):
            this(offset, new List<Entity>() { entity }, clr)
        {
            
        }
    }
}
