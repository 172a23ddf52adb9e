namespace MiteVex.LaserTools.CAM.Operations.Grinding
{
	/// <summary>
	/// How the material-side convention was established for a grinding operation at solve time.
	///
	///   DerivedFromGeometry  — side was derived from body/material closed geometry (preferred path)
	///   Explicit             — side was explicitly supplied by the caller/test (tests, auto-derivation result)
	///   Fallback             — side was unknown/ambiguous; centered rest-stock handling required
	/// </summary>
	public enum MaterialSideOrigin
	{
		/// <summary>
		/// Fallback means the side could not be settled, so rest stock must be handled centred
		/// instead of one-sided.
		/// </summary>
		DerivedFromGeometry,
		Explicit,
		Fallback
	}
}
