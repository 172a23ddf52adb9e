/*
 * Kinds of interactive object, numbered 0 to 6, plus shorter AIS_KOI aliases that reuse the same
 * numbers rather than adding new ones.
 */
namespace OCC.AIS {
  public enum AIS_KindOfInteractive {
    AIS_KindOfInteractive_None,
    AIS_KindOfInteractive_Datum,
    AIS_KindOfInteractive_Shape,
    AIS_KindOfInteractive_Object,
    AIS_KindOfInteractive_Relation,
    AIS_KindOfInteractive_Dimension,
    AIS_KindOfInteractive_LightSource,
    /// <summary>
    /// Each alias equals its long-named member, so comparing or switching on either name gives the
    /// same result; the light source kind has no alias.
    /// </summary>
    AIS_KOI_None = AIS_KindOfInteractive_None,
    AIS_KOI_Datum = AIS_KindOfInteractive_Datum,
    AIS_KOI_Shape = AIS_KindOfInteractive_Shape,
    AIS_KOI_Object = AIS_KindOfInteractive_Object,
    AIS_KOI_Relation = AIS_KindOfInteractive_Relation,
    AIS_KOI_Dimension = AIS_KindOfInteractive_Dimension
  }
}
