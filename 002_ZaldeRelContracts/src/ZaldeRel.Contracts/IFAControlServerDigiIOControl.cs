/*
 * Contract for a control that edits two digital inputs, start and end of measurement, and two
 * outputs as int settings, based on Windows Forms Control interfaces.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldeRel.Contracts
{
    public interface IFAControlServerDigiIOControl : IDropTarget, ISynchronizeInvoke, IWin32Window, IBindableComponent, IComponent, IDisposable
    {
        int InputStartMeas { get; set; }
        int InputEndeMeas { get; set; }

        int OutputMeasAktiv { get; set; }
        int OutputMeasAufzeichnungAktiv { get; set; }
    }  
}
