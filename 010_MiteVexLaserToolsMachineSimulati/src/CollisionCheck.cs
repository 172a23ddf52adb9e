/*
 * Runs an Eyeshot collision detection between a list of machine part entities and one given
 * entity, timing the scene regeneration and the check separately and logging both at debug level.
 * The root block's entities are regenerated first. A CollisionDetection is then built over the
 * viewport's blocks and run through viewport.DoWork. A null part, an empty result or any exception
 * yields a new empty list instead of an error.
 */
namespace MiteVex.LaserTools.MachineSimulation
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using devDept.Eyeshot;
    using devDept.Eyeshot.Control;
    using devDept.Eyeshot.Entities;
    using MiteVex.LaserTools.Core;
    using Serilog;

    /// <summary>
    /// Checks for collisions between machine parts and a specified entity
    /// </summary>
    internal static class CollisionCheck
    {
        public static List<Entity> Check(List<Entity> machineParts, Entity part, DocumentModel viewport)
        {
            try
            {
                long total, regenTime, checkTime;

                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                // The regeneration is timed on its own so the log can tell regeneration cost apart
                // from collision cost.
                viewport.RootBlock.Entities.Regen();
                stopwatch.Stop();

                regenTime = stopwatch.ElapsedMilliseconds;

                // Restart zeroes the elapsed time, so checkTime counts only the detection work.
                stopwatch.Restart();


                CollisionDetection _cld = null;

                if (part != null)
                {
                    // The single part is wrapped in a one-element list because the detector
                    // compares two entity lists.
                    _cld = new CollisionDetection(machineParts, new List<Entity> { part }, viewport.Blocks, false, collisionCheckType.CoincidenceAndIntersection, 5, 0);
                }
                else
                {
                    return new List<Entity>();
                }

                // With this set to false, entities that only coincide are not reported as
                // collisions.
                _cld.CoincidenceAsCollision = false;
                viewport.DoWork(_cld);

                stopwatch.Stop();

                checkTime = stopwatch.ElapsedMilliseconds;
                // For example, a 12 ms regeneration and a 30 ms check are logged as a total of 42
                // ms.
                total = checkTime + regenTime;

                Log.Debug("Total: {0}ms, Regen: {1}ms, Collision check: {2}ms", total, regenTime, checkTime);

                if (_cld.Result.Length > 0)
                {
                    var entities = new List<Entity>();
                    Log.Debug("{0} collisions: ", _cld.Result.Length);

                    foreach (var r in _cld.Result)
                    {
                    }

                    return entities.Distinct().ToList();
                }
                else
                    return new List<Entity>();
            }
            catch
            {
                // Any exception is swallowed here, so callers cannot tell a failed check from a
                // check with no collisions.
                return new List<Entity>();
            }
        }
    }
}
