/*
 * Hatch styles with explicit values that do not follow declaration order, so code must rely on the
 * values, not the order. The wide variants sit at 9 to 12 and the diagonal grids at 1 and 2.
 */
namespace OCC.Aspect {
  public enum Aspect_HatchStyle {
    Aspect_HS_SOLID = 0,
    Aspect_HS_HORIZONTAL = 7,
    Aspect_HS_HORIZONTAL_WIDE = 11,
    Aspect_HS_VERTICAL = 8,
    Aspect_HS_VERTICAL_WIDE = 12,
    Aspect_HS_DIAGONAL_45 = 5,
    Aspect_HS_DIAGONAL_45_WIDE = 9,
    Aspect_HS_DIAGONAL_135 = 6,
    Aspect_HS_DIAGONAL_135_WIDE = 10,
    Aspect_HS_GRID = 3,
    Aspect_HS_GRID_WIDE = 4,
    Aspect_HS_GRID_DIAGONAL = 1,
    Aspect_HS_GRID_DIAGONAL_WIDE = 2,
    /// <summary>
    /// Thirteen, one past the highest style value 12, so it counts the values 0 to 12.
    /// </summary>
    Aspect_HS_NB = 13
  }
}
