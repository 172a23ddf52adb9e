// Enumeration StepBasic_SiUnitName, values as OpenCascade's StepBasic_SiUnitName.hxx gives them.
namespace OCC.StepBasic {

/// <summary>
/// Unit names are numbered 0 to 27, from Metre at 0 to Sievert at 27. Each value is an ordinal, not
/// a scale factor, and mass appears only as Gram at 1; the list has no kilogram entry.
/// </summary>
public enum StepBasic_SiUnitName {
  StepBasic_sunMetre = 0,
  StepBasic_sunGram = 1,
  StepBasic_sunSecond = 2,
  StepBasic_sunAmpere = 3,
  StepBasic_sunKelvin = 4,
  StepBasic_sunMole = 5,
  StepBasic_sunCandela = 6,
  StepBasic_sunRadian = 7,
  StepBasic_sunSteradian = 8,
  StepBasic_sunHertz = 9,
  StepBasic_sunNewton = 10,
  StepBasic_sunPascal = 11,
  StepBasic_sunJoule = 12,
  StepBasic_sunWatt = 13,
  StepBasic_sunCoulomb = 14,
  StepBasic_sunVolt = 15,
  StepBasic_sunFarad = 16,
  StepBasic_sunOhm = 17,
  StepBasic_sunSiemens = 18,
  StepBasic_sunWeber = 19,
  StepBasic_sunTesla = 20,
  StepBasic_sunHenry = 21,
  StepBasic_sunDegreeCelsius = 22,
  StepBasic_sunLumen = 23,
  StepBasic_sunLux = 24,
  StepBasic_sunBecquerel = 25,
  StepBasic_sunGray = 26,
  StepBasic_sunSievert = 27
}

}
