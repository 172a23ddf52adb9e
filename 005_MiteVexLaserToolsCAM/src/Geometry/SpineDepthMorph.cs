using System;
using System.Globalization;

namespace MiteVex.LaserTools.CAM.Geometry
{
  /// <summary>
  /// Bildet das Dickenband eines Quellprofils auf das eines Zielprofils ab:
  /// Verschiebung der Bandmitte und Skalierung der halben Bandbreite, der
  /// Skalenfaktor wird auf 0.2..c_MaxRatio geklemmt.
  /// </summary>
  public class SpineDepthMorph
  {
    private const double c_MaxRatio       = 5.0;
    /// <summary>
    /// Bänder dünner als dieser Anteil der breitesten Flanke des Blechs
    /// behalten ihren Skalenfaktor 1.
    /// </summary>
    private const double c_ThinBandFraction = 0.02;

    private SpineDepthProfile m_Source;
    private double[]          m_TargetMin;
    private double[]          m_TargetMax;
    private double            m_FaceDepth;

    private SpineDepthMorph()
    {
    }

    public double[] TargetMin { get { return m_TargetMin; } }
    public double[] TargetMax { get { return m_TargetMax; } }

    /// <summary>null, wenn kein geeignetes Zielprofil vorliegt.</summary>
    public static SpineDepthMorph Build(SpineDepthProfile source, SpineDepthProfile target)
    {
      if(source == null || target == null || source.BinCount < 2)
        return null;

      int n = source.BinCount;
      double[] tMin = new double[n];
      double[] tMax = new double[n];
      for(int i = 0; i < n; i++)
      {
        // Resamples the target onto the source bin count, so target profiles with any number of
        // bins can be paired with the source.
        double t = (double)i / (double)(n - 1);
        tMin[i] = SpineDepthProfile.Interpolate(target.Min, t);
        tMax[i] = SpineDepthProfile.Interpolate(target.Max, t);
      }

      return new SpineDepthMorph
      {
        m_Source    = source,
        m_TargetMin = tMin,
        m_TargetMax = tMax,
        m_FaceDepth = source.MaxFlankMagnitude(),
      };
    }

    /// <summary>
    /// Kurzbeschreibung: Bereich des Skalenfaktors und der Mittenverschiebung ueber alle Bins.
    /// </summary>
    public string Describe()
    {
      double tMinScale = double.MaxValue;
      double tMaxScale = double.MinValue;
      double tMinShift = double.MaxValue;
      double tMaxShift = double.MinValue;

      // Uses the stored source bins, not interpolated values, so the ranges match what Apply gives
      // at the bin centres.
      for(int i = 0; i < m_Source.BinCount; i++)
      {
        double tSrcCenter, tSrcHalf;
        Band(m_Source.Min[i], m_Source.Max[i], out tSrcCenter, out tSrcHalf);

        double tTgtCenter, tTgtHalf;
        Band(m_TargetMin[i], m_TargetMax[i], out tTgtCenter, out tTgtHalf);

        double tScale = Scale(tSrcHalf, tTgtHalf, m_FaceDepth);
        double tShift = (tTgtCenter - tSrcCenter);

        if(tScale < tMinScale) tMinScale = tScale;
        if(tScale > tMaxScale) tMaxScale = tScale;
        if(tShift < tMinShift) tMinShift = tShift;
        if(tShift > tMaxShift) tMaxShift = tShift;
      }

      return string.Format(CultureInfo.InvariantCulture,
                           "{0} bins, thickness scale {1:F3}..{2:F3}, centre shift {3:F3}..{4:F3} mm",
                           m_Source.BinCount, tMinScale, tMaxScale, tMinShift, tMaxShift);
    }

    /// <summary>
    /// Bildet die Dicke d an der Bogenlaenge s ab; Werte ausserhalb des Quellbandes
    /// werden unskaliert ueber den Bandrand hinaus fortgesetzt.
    /// </summary>
    public double Apply(double s, double d)
    {
      double t = m_Source.NormalizedPosition(s);
      double minSrc = SpineDepthProfile.Interpolate(m_Source.Min, t);
      double maxSrc = SpineDepthProfile.Interpolate(m_Source.Max, t);

      double srcCenter, srcHalf;
      Band(minSrc, maxSrc, out srcCenter, out srcHalf);

      double minTgt = SpineDepthProfile.Interpolate(m_TargetMin, t);
      double maxTgt = SpineDepthProfile.Interpolate(m_TargetMax, t);

      double tgtCenter, tgtHalf;
      Band(minTgt, maxTgt, out tgtCenter, out tgtHalf);

      double scale = Scale(srcHalf, tgtHalf, m_FaceDepth);

      // Above the band, the band edge is mapped and the overshoot is added at scale 1, so the
      // result stays continuous at maxSrc.
      if(d > maxSrc)
        return tgtCenter + (maxSrc - srcCenter) * scale + (d - maxSrc);
      if(d < minSrc)
        return tgtCenter + (minSrc - srcCenter) * scale + (d - minSrc);
      // Within the band; e.g. source band [1, 3] mapped to [2, 6] gives scale 2, so d = 2.5
      // becomes 4 + 0.5 * 2 = 5.
      return tgtCenter + (d - srcCenter) * scale;
    }

    private static void Band(double min, double max, out double centre, out double half)
    {
      centre = (min + max) * 0.5;
      half   = (max - min) * 0.5;
    }

    /// <summary>
    /// Skalenfaktor einer s-Stelle. Duenne Baender behalten den Faktor 1.
    /// </summary>
    private static double Scale(double srcHalf, double tgtHalf, double faceDepth)
    {
      // Thin or collapsed bands keep scale 1, since dividing by a tiny half-width would blow up
      // the ratio; e.g. a face depth of 10 leaves half-widths below 0.2 unscaled.
      if(srcHalf <= 1E-9 || srcHalf < faceDepth * c_ThinBandFraction)
        return 1.0;

      double tRatio = tgtHalf / srcHalf;
      // A target with zero or inverted width gives a ratio of 0 or less and falls back to 1
      // instead of flipping the band.
      if(double.IsNaN(tRatio) || double.IsInfinity(tRatio) || tRatio <= 0)
        return 1.0;

      // Clamped to 0.2..5, so the band is shrunk at most fivefold and widened at most fivefold.
      return Math.Max(0.2, Math.Min(c_MaxRatio, tRatio));
    }

  }
}
