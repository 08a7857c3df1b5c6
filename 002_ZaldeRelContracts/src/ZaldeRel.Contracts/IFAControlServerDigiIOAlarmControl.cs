/*
 * Contract for a control that edits four alarm settings as int properties; its base interfaces are
 * the ones a Windows Forms Control implements.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldeRel.Contracts
{
    public interface IFAControlServerDigiIOAlarmControl : IDropTarget, ISynchronizeInvoke, IWin32Window, IBindableComponent, IComponent, IDisposable
    {
        int Alarm1 { get; set; }
        int Alarm2 { get; set; }
        int Alarm3 { get; set; }
        int Alarm4 { get; set; }
    }  
}
