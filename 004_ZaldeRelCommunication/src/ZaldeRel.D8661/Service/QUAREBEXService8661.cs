/*
 * Creates a device service file for an 8661 device. After the user approves, the device's service
 * data is written to the temporary file and the base class processing then runs on that file.
 */
using ZaldeRel.Bases.Service;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D8661.Device;
using ZaldeRel.D8661.Communication;

namespace ZaldeRel.D8661.Service
{
    public class QUAREBEXService8661 : QUAREBEXServiceFileBase
    {
        public QUAREBEXDevice8661 Device { get; set; }

        public QUAREBEXService8661(QUAREBEXDevice8661 device)
        {
            Device = device;
        }

        /// <summary>
        /// Returns false without writing anything when the user declines; otherwise it returns the
        /// result of DoServiceBase.
        /// </summary>
        public override bool CreateServiceFile()
        {
            if (!FreigabeZurErstellungServicedateiDurchBenutzer())
                return false;

            DoService8661(TemporaererServiceFileName);
            return DoServiceBase(TemporaererServiceFileName);
        }

        /// <summary>
        /// The port comes from the global port list and is cast with `as`. When no service data is
        /// returned, no file is written, but DoServiceBase still runs.
        /// </summary>
        private void DoService8661(string TemporaererServiceFileName)
        {
            // die Servicedaten des Gerätes über seinen Port in die temporäre Datei
            QUAREBEXServiceFile8661 serviceData = Device.GetServiceData(Bases.AppGlobal.PortDeviceListe.GetPort(Device) as QUAREBEXPort8661);
            if (serviceData != null)
                serviceData.Save(TemporaererServiceFileName);
        }
    }
}
