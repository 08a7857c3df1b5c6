namespace ZaldeRel.D9250.Device
{
    /// <summary>
    /// Geräteoption Buscontroller (QUAREBEXPara9250.DeviceFunctionWithBusController, FREI-Feld 5):
    /// 0 = Normalbetrieb, 1 = Betrieb am Buscontroller (9251), dann steuert der Buscontroller die Grenzwerte
    /// </summary>
    public enum DeviceFunctionWithBusControllerType
    {
        Normal = 0,
        BusController = 1
    }
}
