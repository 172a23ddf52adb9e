// Stand-in for VTK's vtkIterativeClosestPointTransform: rigid ICP of the source points onto the target points (up to 200 source landmarks, each matched to its closest target point; brute force), stopping after the maximum iterations or, with the mean-distance check on, when the mean distance changes by less than 0.01.
using System;
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkIterativeClosestPointTransform
    {
        private const int MaximumNumberOfLandmarks = 200;
        private const double MaximumMeanDistance = 0.01;

        private vtkDataSet m_Source;
        private vtkDataSet m_Target;
        private bool m_CheckMeanDistance;
        private int m_MaximumNumberOfIterations = 50;
        private readonly vtkLandmarkTransform m_LandmarkTransform = new vtkLandmarkTransform();
        private readonly vtkMatrix4x4 m_Matrix = new vtkMatrix4x4();

        public void SetSource(vtkDataSet source) { m_Source = source; }

        public void SetTarget(vtkDataSet target) { m_Target = target; }

        public void CheckMeanDistanceOn() { m_CheckMeanDistance = true; }

        public vtkLandmarkTransform GetLandmarkTransform() { return m_LandmarkTransform; }

        public void SetMaximumNumberOfIterations(int iterations) { m_MaximumNumberOfIterations = iterations; }

        public vtkMatrix4x4 GetMatrix() { return m_Matrix; }

        // Runs from the identity each time.
        public void Update()
        {
            var source = PolyDataUtil.ReadPoints(m_Source);
            var target = PolyDataUtil.ReadPoints(m_Target);
            var matrix = new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
            if (source.Length == 0 || target.Length == 0)
            {
                m_Matrix.CopyFrom(matrix);
                return;
            }
            var landmarks = new List<double[]>();
            double step = Math.Max(1.0, source.Length / (double)MaximumNumberOfLandmarks);
            for (double i = 0; i < source.Length && landmarks.Count < MaximumNumberOfLandmarks; i += step)
                landmarks.Add(source[(int)i]);

            double previousMean = double.MaxValue;
            var matches = new double[landmarks.Count][];
            for (int iteration = 0; iteration < m_MaximumNumberOfIterations; iteration++)
            {
                for (int i = 0; i < landmarks.Count; i++)
                    matches[i] = Closest(target, Apply(matrix, landmarks[i]));
                // The transform returned by GetLandmarkTransform is never used here, so a mode set
                // on it has no effect; VTK's vtkIterativeClosestPointTransform solves each step
                // with that landmark transform and its mode.
                matrix = vtkLandmarkTransform.Solve(landmarks, matches);
                if (m_CheckMeanDistance)
                {
                    double mean = 0;
                    for (int i = 0; i < landmarks.Count; i++)
                        mean += Math.Sqrt(PolyDataUtil.Dist2(Apply(matrix, landmarks[i]), matches[i]));
                    mean /= landmarks.Count;
                    if (Math.Abs(previousMean - mean) < MaximumMeanDistance)
                        break;
                    previousMean = mean;
                }
            }
            m_Matrix.CopyFrom(matrix);
        }

        private static double[] Apply(double[] m, double[] p)
        {
            return new[]
            {
                m[0] * p[0] + m[1] * p[1] + m[2] * p[2] + m[3],
                m[4] * p[0] + m[5] * p[1] + m[6] * p[2] + m[7],
                m[8] * p[0] + m[9] * p[1] + m[10] * p[2] + m[11],
            };
        }

        private static double[] Closest(double[][] points, double[] p)
        {
            double best = double.MaxValue;
            double[] result = points[0];
            foreach (var q in points)
            {
                double d = PolyDataUtil.Dist2(p, q);
                if (d < best) { best = d; result = q; }
            }
            return result;
        }
    }
}
