// Enumeration StepBasic_SiPrefix, values as OpenCascade's StepBasic_SiPrefix.hxx gives them.
namespace OCC.StepBasic {

/// <summary>
/// Prefixes run from Exa at 0 down to Atto at 15 in descending order of magnitude, so a larger
/// value means a smaller prefix; for example, Deca is 7 and Deci is 8.
/// </summary>
public enum StepBasic_SiPrefix {
  StepBasic_spExa = 0,
  StepBasic_spPeta = 1,
  StepBasic_spTera = 2,
  StepBasic_spGiga = 3,
  StepBasic_spMega = 4,
  StepBasic_spKilo = 5,
  StepBasic_spHecto = 6,
  StepBasic_spDeca = 7,
  StepBasic_spDeci = 8,
  StepBasic_spCenti = 9,
  StepBasic_spMilli = 10,
  StepBasic_spMicro = 11,
  StepBasic_spNano = 12,
  StepBasic_spPico = 13,
  StepBasic_spFemto = 14,
  StepBasic_spAtto = 15
}

}
