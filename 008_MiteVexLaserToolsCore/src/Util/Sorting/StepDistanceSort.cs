using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Util.Sorting
{
    /// <summary>
    /// Orders the objects greedily. From the current object it picks the remaining one whose step
    /// distance lies in [MinDist, MaxDist] and is closest to TargetDist, skipping the
    /// neighbourhoods of the last NeighborStep visited objects.
    /// </summary>
    public class StepDistanceSort : AWorkUnitEx, ISortWorkUnit
    {
        private Dictionary<int, List<int>>[] m_ThreadNeighborDicts;

        private DistanceMatrix m_DistMatrix = null;

        public StepDistanceSort(DocumentModel mdl)
            :base(mdl)
        {
            InputObjects = new List<object>();
            MinDist = 0.5;
            MaxDist = 100;
            TargetDist = 20;
        }

        /// <summary>
        /// Zu sortierende Punkta
        /// </summary>
        public List<object> InputObjects { get; set; }

        /// <summary>
        /// Startpunkt
        /// </summary>
        public object StartObject { get; set; }

        public Func<object, Point3D> ComparisonPointSelector { get; set; }

        /// <summary>
        /// minimaler Abstand zu nächstem Panel
        /// </summary>
        public double MinDist { get; set; } = 0.5;

        /// <summary>
        /// maximaler Abstand zu nächstem Panel
        /// </summary>
        public double MaxDist { get; set; } = 100.0;

        /// <summary>
        /// gewünschter Abstand zu nächstem Panel
        /// </summary>
        public double TargetDist { get; set; } = 20.0;

        /// <summary>
        /// Anzahl der Nachbarn, die bereits besucht wurden und für weitere Suche gesperrt sind
        /// </summary>
        public int NeighborStep { get; set; } = 0;

        /// <summary>
        /// Sortierte Objekte
        /// </summary>
        public List<object> SortedObjects { get; private set; }

        protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            var progressMax = 20 + InputObjects.Count;
            UpdateProgress(0, progressMax, "Vorbereitung", worker);
            if (InputObjects.Count == 0)
            {
                SortedObjects = new List<object>();
                UpdateProgressTo100("Sortierung beendet.", worker);
                return;
            }
            // The matrix keeps only pairs in [1, MaxDist]. If MinDist is below 1, pairs closer
            // than 1 still come back as infinity and can't be chosen.
            var distanceMatrix = new DistanceMatrix(InputObjects, 1, MaxDist, ComparisonPointSelector);
            var remainingIndices = new List<int>();
            for (int i = 0; i < InputObjects.Count; i++)
                remainingIndices.Add(i);
            int currentIndex = 0;
            if (StartObject != null)
                currentIndex = InputObjects.IndexOf(StartObject);
            // An unknown start object, or an empty start, falls back to index 0. An empty
            // InputObjects returns early above.
            if (currentIndex == -1)
                currentIndex = 0;
            var sortedIndices = new List<int> { currentIndex };
            remainingIndices.Remove(currentIndex);

            UpdateProgress(10, progressMax, "Vorbereitung", worker);

            var neighborDict = BuildNeighborDictionary(distanceMatrix);
            UpdateProgress(20, progressMax, "Sortiere...", worker);
            var neighbors = new Queue<List<int>>();
            var burnt = new List<int>();
            while (remainingIndices.Count > 0)
            {
                int previousIndex = currentIndex;
                currentIndex = GetNextObject(previousIndex, remainingIndices, burnt, distanceMatrix);
                remainingIndices.Remove(currentIndex);
                sortedIndices.Add(currentIndex);
                neighbors.Enqueue(neighborDict[previousIndex]);
                burnt.AddRange(neighborDict[previousIndex]);
                // Only the neighbourhoods of the NeighborStep objects visited before the current one stay blocked. With
                // 0 nothing is blocked after each step. The burnt list may hold an index more than
                // once, and each Remove takes out one copy.
                while (neighbors.Count > NeighborStep)
                    neighbors.Dequeue().ForEach(i => burnt.Remove(i));
                UpdateProgress(20 + sortedIndices.Count, progressMax, "Sortiere...", worker);
            }
            SortedObjects = sortedIndices.Select(ri => InputObjects[ri]).ToList();
            neighborDict.Clear();
            m_DistMatrix = null;
            UpdateProgressTo100("Sortierung beendet.", worker);
        }

        /// <summary>
        /// Neighbour lists of every object: all j, the object itself excluded, that have a stored
        /// distance. They come out of the sparse matrix, so in practice that means within [1,
        /// MaxDist].
        /// </summary>
        private Dictionary<int, List<int>> BuildNeighborDictionary(DistanceMatrix dm)
        {
            m_DistMatrix = dm;
            var result = new Dictionary<int, List<int>>();
            var sw = new System.Diagnostics.Stopwatch();
            sw.Restart();
            int threadCount = Math.Max(1, Math.Min(InputObjects.Count / 8, 16));
            int stepWidth = InputObjects.Count / threadCount + 1;
            m_ThreadNeighborDicts = new Dictionary<int, List<int>>[threadCount];

            var threads = new System.Threading.Thread[threadCount];
            for (int threadNr = 0; threadNr < threadCount; threadNr++)
            {
                threads[threadNr] = new System.Threading.Thread(NeighborDictThreadWork);
                int startIndex = threadNr * stepWidth;
                int endIndex = startIndex + stepWidth - 1;
                endIndex = Math.Min(InputObjects.Count - 1, endIndex);
                m_ThreadNeighborDicts[threadNr] = new Dictionary<int, List<int>>();
                threads[threadNr].Start(new int[] { startIndex, endIndex, threadNr });
            }

            for (int i = 0; i < threadCount; i++)
                threads[i].Join();

            m_DistMatrix = null;

            foreach (var d in m_ThreadNeighborDicts)
            {
                foreach (var e in d)
                    result.Add(e.Key, e.Value);
                d.Clear();
            }

            m_ThreadNeighborDicts = null;
            sw.Stop();
            return result;
        }

        /// <summary>
        /// When no candidate qualifies, because all are blocked or out of range, it falls back to
        /// the first remaining index. The sort therefore always moves on, even with a step outside
        /// the bounds.
        /// </summary>
        private int GetNextObject(int current, List<int> remaining, List<int> burnt, DistanceMatrix dm)
        {
            int bestIndex = remaining.First();
            double minDDist = Double.PositiveInfinity;

            for (int i = 0; i < remaining.Count; i++)
            {
                int index = remaining[i];
                if (!burnt.Contains(index))
                {
                    double dist = dm[current, index];
                    if (dist >= MinDist && dist <= MaxDist)
                    {
                        double d = Math.Abs(dist - TargetDist);
                        if (d < minDDist)
                        {
                            minDDist = d;
                            bestIndex = index;
                        }
                    }
                }
            }

            return bestIndex;
        }

        private void NeighborDictThreadWork(object args)
        {
            var ia = args as int[];
            int startIndex = ia[0];
            int endIndex = ia[1];
            int threadIndex = ia[2];

            for (int i = startIndex; i <= endIndex; i++)
            {
                var candidatesIndices = new List<int>();
                for (int j = 0; j < InputObjects.Count; j++)
                    if (m_DistMatrix[i, j] <= MaxDist)
                        candidatesIndices.Add(j);
                m_ThreadNeighborDicts[threadIndex].Add(i, candidatesIndices);
            }
        }

        /// <summary>
        /// Sortiert Objekte nach dem Abstand ihrer Vergleichspunkte
        /// </summary>
        /// <param name="viewport">Viewport-Context</param>
        /// <param name="objects">Zu sortierende Objekte</param>
        /// <param name="startObject">Startobjekt der Sortierung</param>
        /// <param name="pointSelector">Liefert den Vergleichspunkt eines Objekts</param>
        /// <param name="targetStep">gewünschter Abstand zu nächstem Panel</param>
        /// <param name="minStep">minimaler Abstand zu nächstem Panel</param>
        /// <param name="maxStep">maximaler Abstand zu nächstem Panel</param>
        /// <param name="annealingSteps">Anzahl der Nachbarn, die bereits besucht wurden und für weitere Suche gesperrt sind</param>
        /// <returns>Sortierte Objekte</returns>
        public static List<object> Sort(DocumentModel viewport, List<object> objects, object startObject, Func<object, Point3D> pointSelector, double targetStep, double minStep, double maxStep, int annealingSteps)
        {
            // Runs synchronously on the calling thread. DoWork with no arguments goes through the
            // base WorkUnit, so none of the progress UI is shown.
            var account = new StepDistanceSort(viewport);
            account.MinDist = minStep;
            account.MaxDist = maxStep;
            account.TargetDist = targetStep;
            account.NeighborStep = annealingSteps;
            account.InputObjects = objects;
            account.StartObject = startObject;
            account.ComparisonPointSelector = pointSelector;
            account.DoWork();
            return account.SortedObjects;
        }
    }
}
