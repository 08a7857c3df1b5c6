using System;
using System.Linq;
using System.Reflection;
using System.Text;
using ZaldeRel.Bases.Reflection;

namespace ZaldeRel.D9250.Params
{
    /// <summary>
    /// TEDS-Daten des am 9250 angeschlossenen Sensors (Speicher im Sensorstecker, gelesen mit "TEDS? Adresse,Länge").
    /// Das Gerät überträgt jedes TEDS-Byte als zwei Zeichen: 0xF0 + oberes Halbbyte, 0xE0 + unteres Halbbyte.
    /// Die Eigenschaften halten die Rohdaten als Hex-Text (z. B. "F0E1F0E0" = Bytes 0x01, 0x00).
    /// </summary>
    public class QUAREBEXPara9250_TEDS : CBCPDataObject
    {
        #region Eigenschaften

        /// <summary>
        /// Prototyp der TEDS-Belegung (1..6), aus den Adressen 1000 und 1030/1032 bestimmt
        /// </summary>
        public int TEDS_Selected_Prototype { get; set; } = 1;

        [ABCRPropertyAttributeSerialize("TEDS", "Hersteller", "")]
        [ABCRPropertyAttributeTedsDataInformation(1040, 8, "Hersteller", Order = 1)]
        public string Hersteller { get; set; }

        [ABCRPropertyAttributeSerialize("TEDS", "Modell", "")]
        [ABCRPropertyAttributeTedsDataInformation(1050, 8, "Modell", Order = 2)]
        public string Modell { get; set; }

        [ABCRPropertyAttributeSerialize("TEDS", "Seriennummer", "")]
        [ABCRPropertyAttributeTedsDataInformation(1060, 8, "Seriennummer", Order = 3)]
        public string Seriennummer { get; set; }

        [ABCRPropertyAttributeSerialize("TEDS", "Kalibrierdatum", "")]
        [ABCRPropertyAttributeTedsDataInformation(1070, 8, "Kalibrierdatum", Order = 4)]
        public string Kalibrierdatum { get; set; }

        #endregion

        #region Umwandlung

        /// <summary>
        /// Text in TEDS-Rohdaten (Hex-Text, je Zeichen "Fx" und "Ex")
        /// </summary>
        public string TextToRaw(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
                sb.AppendFormat("{0:X2}{1:X2}", 0xF0 | ((c >> 4) & 0x0F), 0xE0 | (c & 0x0F));
            return sb.ToString();
        }

        /// <summary>
        /// Hex-Text in die Zeichen, die an das Gerät gesendet werden
        /// </summary>
        public char[] GetRawDataArray(string raw)
        {
            char[] data = new char[raw.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = (char)Convert.ToByte(raw.Substring(2 * i, 2), 16);
            return data;
        }

        /// <summary>
        /// Antwort des Gerätes in Hex-Text
        /// </summary>
        public string DeviceMessageToRaw(string message)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in message ?? "")
                sb.AppendFormat("{0:X2}", c & 0xFF);
            return sb.ToString();
        }

        /// <summary>
        /// Hex-Text in Klartext (je zwei Halbbytes ein Zeichen)
        /// </summary>
        private string RawToText(string raw)
        {
            char[] data = GetRawDataArray(raw ?? "");
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i + 1 < data.Length; i += 2)
            {
                char c = (char)(((data[i] & 0x0F) << 4) | (data[i + 1] & 0x0F));
                if (c != 0) sb.Append(c);
            }
            return sb.ToString();
        }

        #endregion

        #region Info

        /// <summary>
        /// Die gelesenen TEDS-Daten als Text für die Anzeige
        /// </summary>
        public string GetTedsInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(String.Format("Prototyp: {0}", TEDS_Selected_Prototype));
            foreach (PropertyInfo pinfo in GetType().GetProperties().OrderBy(p => p.MetadataToken))
            {
                var teds = pinfo.GetCustomAttributes(typeof(ABCRPropertyAttributeTedsDataInformation), false).FirstOrDefault() as ABCRPropertyAttributeTedsDataInformation;
                if (teds != null && teds.Enabled)
                    sb.AppendLine(String.Format("{0}: {1}", teds.InfoShowText, RawToText(pinfo.GetValue(this, null) as string)));
            }
            return sb.ToString();
        }

        #endregion
    }
}
