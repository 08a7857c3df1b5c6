/*
 * Event arguments that carry a single file name string to the handler.
 */
using System;

namespace LordaNo.Meas.Archiv
{
    public class ItemDoubleClickEventArs : EventArgs
    {
        public String FileName;

        public ItemDoubleClickEventArs(String FileName)
        {
            this.FileName = FileName;
        }
    }
}
