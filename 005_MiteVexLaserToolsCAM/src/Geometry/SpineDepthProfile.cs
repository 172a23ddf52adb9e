/*
 * Builds a thickness band over arc length s from world sample points: the points are projected to
 * (S, D) coordinates by the SpineSurfaceField, sorted into bins along s, and each bin keeps the
 * smallest and largest D it saw. Build picks the bin count by halving until enough bins hold at
 * least c_MinSamplesPerBin samples, then fills empty bins and smooths both curves.
 * NormalizedPosition maps s onto 0..1 and Interpolate reads a bin array linearly at that position.
 * SpineDepthMorph relies on these three and on MaxFlankMagnitude.
 */
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Geometry
{
  /// <summary>
  /// Dickenband des Spine-Volumens ueber der Bogenlaenge s: D(min)(s) und D(max)(s)
  /// werden getrennt pro Bin gesampelt.
  /// </summary>
  public class SpineDepthProfile
  {
    private const int c_MinSamplesPerBin  = 15;
    private const int c_MinBins           = 4;

    private double[] m_Min;
    private double[] m_Max;
    private double   m_SMin;
    private double   m_SMax;

    private SpineDepthProfile()
    {
    }

    public double[] Min                  { get { return m_Min; } }
    public double[] Max                  { get { return m_Max; } }
    public int      BinCount             { get { return m_Min == null ? 0 : m_Min.Length; } }
    public double   SMin                 { get { return m_SMin; } }
    public double   SMax                 { get { return m_SMax; } }

    /// <summary>
    /// Baut das Dickenprofil — null, wenn zu wenige Stichproben vorliegen oder kein Bin belegt ist.
    /// </summary>
    public static SpineDepthProfile Build(IEnumerable<devDept.Geometry.Point3D> worldSamples,
                                          SpineSurfaceField field, int maxBins)
    {
      if(worldSamples == null || field == null)
        return null;

      List<SpineCoords> coords = field.ProjectAll(worldSamples);
      if(coords.Count < 30)
        return null;

      double tSMin = double.MaxValue;
      double tSMax = double.MinValue;
      foreach(SpineCoords it in coords)
      {
        if(it.S < tSMin) tSMin = it.S;
        if(it.S > tSMax) tSMax = it.S;
      }

      double tSpan = tSMax - tSMin;
      // If all samples share one s there is no span to divide into bins.
      if(tSpan <= 1E-12)
        return null;

      // Aufloesung adaptiv halbieren, bis genug Bins belegt sind:
      double[] tMin   = null;
      double[] tMax   = null;
      bool[]   tValid = null;
      // Example with maxBins 64: the loop tries 64 bins and needs 16 valid ones, then 32 (needs
      // 8), 16 (needs 4), 8 (needs 3), then 4, where it stops whether or not enough bins are
      // valid.
      int tBins = Math.Max(c_MinBins, maxBins);
      while(true)
      {
        int[] tHits;
        Bin(coords, tSMin, tSpan, tBins, out tMin, out tMax, out tHits);

        tValid = new bool[tBins];
        int tValidCount = 0;
        for(int i = 0; i < tBins; i++)
        {
          tValid[i] = (tHits[i] >= c_MinSamplesPerBin);
          if(tValid[i])
            tValidCount++;
        }

        if(tValidCount >= Math.Max(3, tBins / 4) || tBins <= c_MinBins)
          break;

        tBins /= 2;
      }

      // Bins below c_MinSamplesPerBin are treated as empty, even though Bin wrote values into
      // them; this fails only when no bin reached the threshold.
      if(!FillGaps(tMin, tMax, tValid))
        return null;

      // Smoothing runs after gap filling, so interpolated bins are smoothed together with measured
      // ones.
      Smooth(tMin);
      Smooth(tMax);

      return new SpineDepthProfile
      {
        m_Min  = tMin,
        m_Max  = tMax,
        m_SMin = tSMin,
        m_SMax = tSMax,
      };
    }

    private static void Bin(List<SpineCoords> coords, double sMin, double span, int binCount,
                            out double[] min, out double[] max, out int[] hits)
    {
      min  = new double[binCount];
      max  = new double[binCount];
      hits = new int[binCount];

      foreach(SpineCoords it in coords)
      {
        // Rounding puts sMin in bin 0 and sMax in the last bin, so the two end bins cover half a
        // step. Example with 5 bins: a relative position of 0.3 gives 1.2, which rounds to bin 1.
        int tBin = (int)Math.Round((it.S - sMin) / span * (binCount - 1));
        if(tBin < 0)           tBin = 0;
        if(tBin > binCount - 1) tBin = binCount - 1;

        // The arrays start at zero, so the first sample of a bin must set min and max itself.
        // Otherwise 0 would count as a measured value.
        if(hits[tBin] == 0)
        {
          min[tBin] = it.D;
          max[tBin] = it.D;
        }
        else
        {
          if(it.D < min[tBin]) min[tBin] = it.D;
          if(it.D > max[tBin]) max[tBin] = it.D;
        }
        hits[tBin]++;
      }
    }

    public double NormalizedPosition(double s)
    {
      double tSpan = m_SMax - m_SMin;
      if(tSpan <= 1E-12)
        return 0;

      // Clamping means any s outside the sampled range reads the end bins.
      double t = (s - m_SMin) / tSpan;
      if(t < 0) t = 0;
      if(t > 1) t = 1;
      return t;
    }

    /// <summary>Dicken-Band [minD, maxD] an normierter Bogenposition — linear zwischen den Bins.</summary>
    public void Evaluate(double t, out double minD, out double maxD)
    {
      minD = Interpolate(m_Min, t);
      maxD = Interpolate(m_Max, t);
    }

    public static double Interpolate(double[] bins, double t)
    {
      if(bins == null || bins.Length == 0)
        return 0;
      if(bins.Length == 1)
        return bins[0];

      if(t < 0) t = 0;
      if(t > 1) t = 1;

      // Example with 5 bins and t = 0.6: tF = 2.4, i = 2, frac = 0.4. At t = 1, i is clamped to 3
      // and frac = 1, which returns bins[4] without reading past the end.
      double tF = t * (bins.Length - 1);
      int    i  = (int)Math.Floor(tF);
      if(i > bins.Length - 2)
        i = bins.Length - 2;
      if(i < 0)
        i = 0;

      double frac = tF - i;
      return bins[i] + (bins[i + 1] - bins[i]) * frac;
    }

    /// <summary>Betragsmaximum der Dicke — Bezug fuer "duenn"/"dick".</summary>
    public double MaxFlankMagnitude()
    {
      // Because the value starts at 0, a profile whose D values are all zero yields 0.
      double tAmp = 0;
      for(int i = 0; i < m_Min.Length; i++)
      {
        double tMin = Math.Abs(m_Min[i]);
        double tMax = Math.Abs(m_Max[i]);
        if(tMin > tAmp) tAmp = tMin;
        if(tMax > tAmp) tAmp = tMax;
      }
      return tAmp;
    }

    // -------------------------------------------------------------------
    // LUECKENFUELLUNG
    // -------------------------------------------------------------------

    /// <summary>
    /// Unbelegte Bins linear zwischen ihren belegten Nachbarn fuellen, am Rand die
    /// jeweils naechste belegte Bin ausstrecken — false, wenn kein Bin belegt ist.
    /// </summary>
    private static bool FillGaps(double[] min, double[] max, bool[] valid)
    {
      int tFirst = -1;
      int tLast  = -1;
      for(int i = 0; i < valid.Length; i++)
      {
        if(!valid[i])
          continue;
        if(tFirst < 0)
          tFirst = i;
        tLast = i;
      }
      if(tFirst < 0)
        return false;

      // Empty bins at the ends copy the nearest valid bin, so the band is flat there.
      for(int i = 0; i < tFirst; i++)
      {
        min[i] = min[tFirst];
        max[i] = max[tFirst];
      }
      for(int i = tLast + 1; i < valid.Length; i++)
      {
        min[i] = min[tLast];
        max[i] = max[tLast];
      }

      int tGapStart = -1;
      for(int i = tFirst; i <= tLast; i++)
      {
        if(!valid[i])
        {
          if(tGapStart < 0)
            tGapStart = i;
          continue;
        }

        if(tGapStart >= 0)
        {
          // tAfter is the valid bin before the gap, and i is the valid bin after it. Example:
          // valid bins 2 and 5 with a gap at 3..4 give tGap = 3, so bin 3 takes 1/3 and bin 4
          // takes 2/3 of the way from bin 2 to bin 5.
          int  tAfter = tGapStart - 1;
          int  tGap   = i - tAfter;
          for(int j = tGapStart; j < i; j++)
          {
            double tT = (j - tAfter) / (double)tGap;
            min[j] = min[tAfter] + (min[i] - min[tAfter]) * tT;
            max[j] = max[tAfter] + (max[i] - max[tAfter]) * tT;
          }
          tGapStart = -1;
        }
      }
      return true;
    }

    /// <summary>
    /// 1-2-1-Glaettung (0.25/0.5/0.25); die beiden Randbins bleiben unveraendert.
    /// </summary>
    internal static void Smooth(double[] values)
    {
      if(values.Length < 3)
        return;

      // The copy makes each bin average the unsmoothed neighbours rather than a value already
      // changed in this pass.
      double[] tSrc = (double[])values.Clone();
      for(int i = 1; i < values.Length - 1; i++)
        values[i] = tSrc[i - 1] * 0.25 + tSrc[i] * 0.5 + tSrc[i + 1] * 0.25;
    }
  }
}
