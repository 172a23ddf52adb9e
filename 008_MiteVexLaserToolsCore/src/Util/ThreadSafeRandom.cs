/*
 * Hands out random numbers through one Random per thread. Each thread's instance is created
 * lazily, seeded from a shared global Random that is read under a lock.
 */
using System;

namespace MiteVex.LaserTools.Core.Util {
    public class ThreadSafeRandom {
        private static readonly Random s_Global = new Random();

        /// <summary>
        /// ThreadStatic gives each thread its own s_Local, which starts null on every thread and is
        /// filled on that thread's first call.
        /// </summary>
        [ThreadStatic]
        private static Random s_Local;

        public int Next() {
            if(s_Local == null) {
                int seed;
                // The lock is needed because Random is not thread-safe; it guards the only shared
                // instance, and each thread's seed comes from it.
                lock(s_Global) {
                    seed = s_Global.Next();
                }

                s_Local = new Random(seed);
            }

            return s_Local.Next();
        }


        public double NextDouble() {
            if(s_Local == null) {
                int seed;
                lock(s_Global) {
                    seed = s_Global.Next();
                }

                s_Local = new Random(seed);
            }

            return s_Local.NextDouble();
        }
    }

}
