/*
 * Creates a device's service file: after user approval, service data read through the device's
 * registered port is saved to a temporary file, and the base-class routine then runs on that same
 * file name and supplies the result.
 */
using System;
using ZaldeRel.D8625.Device;
using ZaldeRel.D8625.Communication;
using ZaldeRel.Bases.Service;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Resources.Properties;
using System.Windows.Forms;

namespace ZaldeRel.D8625.Service
{
    public class QUAREBEXService8625 : QUAREBEXServiceFileBase
    {
        public QUAREBEXDevice8625 Device { get; set; }

        public QUAREBEXService8625(QUAREBEXDevice8625 device)
        {
            Device = device;
        }

        public override Boolean CreateServiceFile()
        {
            // Without approval nothing is read or written, and false is returned.
            if (!FreigabeZurErstellungServicedateiDurchBenutzer())
                return false;

            DoService8625(TemporaererServiceFileName);

            return DoServiceBase(TemporaererServiceFileName);
        }

        private void DoService8625(string TemporaererServiceFileName)
        {
            // die Servicedaten des Gerätes über seinen Port in die temporäre Datei
            QUAREBEXServiceFile8625 serviceData = Device.GetServiceData(Bases.AppGlobal.PortDeviceListe.GetPort(Device) as QUAREBEXPort8625);
            // When no data comes back, no file is saved here, yet the base routine still runs
            // afterwards.
            if (serviceData != null)
                serviceData.Save(TemporaererServiceFileName);
        }
    }
}
