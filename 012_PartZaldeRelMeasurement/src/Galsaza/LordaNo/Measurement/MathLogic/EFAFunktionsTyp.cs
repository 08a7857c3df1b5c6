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
    Zaehler
  }
}
