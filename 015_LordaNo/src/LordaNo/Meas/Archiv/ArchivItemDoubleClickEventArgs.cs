using System;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Definiert eine Eventdelegate Objekt für den Double-Klick Event im Archiv
    /// </summary>
    public delegate void ItemDoubleClickEventHaendler(object sender, ItemDoubleClickEventArs e);
}
