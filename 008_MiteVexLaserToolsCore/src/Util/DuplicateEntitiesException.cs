/*
 * Exception that carries the entities found in two blocks and formats them into one tab-indented
 * line per duplicate. Duplicates must be set before ExpandedMessage is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Util
{
    public class DuplicateEntitiesException : Exception
    {
        public List<(devDept.Eyeshot.Entities.Entity, devDept.Eyeshot.Block, devDept.Eyeshot.Block)> Duplicates { get; set; } //== (duplicate entity, blockA, blockB)
        
        public string ExpandedMessage()
        {
            // Output looks like "Duplicate Entity usage:\r\n\t<entity> (<entity data>), BlockA:
            // <name>, BlockB: <name>".
            return @"Duplicate Entity usage:" + "\r\n\t" +
                string.Join("\r\n\t", Duplicates.ConvertAll(d => string.Format(@"{0} ({1}), BlockA: {2}, BlockB: {3}",d.Item1,d.Item1.EntityData, d.Item2.Name, d.Item3.Name)));
        }

    }
}
