/*
 * Categories of functions, where the e-prefixed names are aliases for the nine base members.
 */
namespace ZaldeRel.Measurement.MathLogic {
  public enum EFAFunktionsTyp {
    Arithmetisch,
    Winkel,
    Exponential,
    Log,
    Filter,
    Eingaenge,
    Ausgaenge,
    Register,
    Zaehler,
    // Namen des Formeleditors (015 frmFormeleditor)
    eArith = Arithmetisch,
    eWinkel = Winkel,
    eExponential = Exponential,
    eLogarithmisch = Log,
    eSpecialLib = Filter,
    eInput = Eingaenge,
    eOutput = Ausgaenge,
    eRegister = Register,
    eCounter = Zaehler
  }
}
