using System;
using System.Management;


namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Delegate für die Überwachung des anstöpelns von USB-Kabel
    /// </summary>
    /// <param name="sender">Sender der Anfrage</param>
    /// <param name="e">Evenargs, wenn ListInsert - e.NewEvent.Properties["TargetInstance"].Value as ManagementBaseObject oder ListDelete - e.NewEvent.Properties["TargetInstance"].Value as ManagementBaseObject</param>
    public delegate void CFAWMIEventArrivedHandler(object sender, EventArgs e);
}
