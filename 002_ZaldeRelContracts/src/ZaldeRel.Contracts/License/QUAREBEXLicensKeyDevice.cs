/*
 * License data for a device key. The key constructor derives demo limits from a year offset, a day
 * of that year and a measurement time: any limit above zero makes the license Demo, and otherwise
 * it is Full. The second constructor sets the state directly and leaves every demo field at its
 * default.
 */
using System;
using ZaldeRel.Contracts;

namespace ZaldeRel.Contracts.License
{
    public class QUAREBEXLicensKeyDevice
    {
        public DateTime DemoDate;
        public int DemoMeasTime;
        public string Devices;
        public bool IsDemoDate;
        public bool IsDemoDateExpire;
        public bool IsDemoMeasTime;
        public string Key;
        public EFALicensState License;

        private int _demoYear;
        private int _demoDayOfYear;


        public QUAREBEXLicensKeyDevice(string key, string devices, int demoYear, int demoDayOfYear, int demoMeasTime)
        {
            this.Key = key;
            this.Devices = devices;
            this._demoYear = demoYear;
            this._demoDayOfYear = demoDayOfYear;
            this.DemoMeasTime = demoMeasTime;
            if (demoYear > 0)
            {
                this.IsDemoDate = true;
                // The year is stored as an offset from 2000 (0x7d0); day 1 is January 1st and day
                // 32 is February 1st, while day 0 steps back to the last day of the previous year.
                this.DemoDate = new DateTime(0x7d0 + demoYear, 1, 1);
                this.DemoDate = this.DemoDate.AddDays((double)(demoDayOfYear - 1));
                // The license expires only after the demo day has passed; on the demo day itself
                // it is still valid.
                if (this.DemoDate < DateTime.Now.Date)
                {
                    this.IsDemoDateExpire = true;
                }
            }
            if (demoMeasTime > 0)
            {
                this.IsDemoMeasTime = true;
            }
            // The non-short-circuit | gives the same result as ||, because both operands are
            // already computed fields.
            if (this.IsDemoDate | this.IsDemoMeasTime)
            {
                this.License = EFALicensState.Demo;
            }
            else
            {
                this.License = EFALicensState.Full;
            }
        }

        public QUAREBEXLicensKeyDevice(EFALicensState license, string devices)
        {
            this.Devices = devices;
            this.License = license;
        }        
    }
}
