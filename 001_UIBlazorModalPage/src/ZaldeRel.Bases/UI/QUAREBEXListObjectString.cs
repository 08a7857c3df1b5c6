/*
 * Pairs a string value with the text shown for it; ToString returns the shown text so list
 * controls display it. The static lookup works on lists of QUAREBEXListObject with int values, not
 * on this type.
 */
using System.Collections.Generic;

namespace ZaldeRel.Bases.UI
{
    public class QUAREBEXListObjectString
    {
        private string _DeviceValue;
        private readonly string _showText;

        public QUAREBEXListObjectString(string value, string showText)
        {
            _showText = showText;
            _DeviceValue = value;
        }

        public string ShowText
        {
            get { return _showText; }
        }

        public string Value
        {
            get { return _DeviceValue;}
        }

        public override string ToString()
        {
            return _showText;
        }

        public static string GetListObjectText(List<QUAREBEXListObject> liste, int deviceValue)
        {
            // Returns the ShowText of the first entry whose DeviceValue matches, or an empty
            // string when none does. liste must not be null.
            if (liste.Exists(delegate(QUAREBEXListObject d)
            {
                return d.DeviceValue == deviceValue;
            }))
            {
                return liste.Find(delegate(QUAREBEXListObject d)
                {
                    return d.DeviceValue == deviceValue;
                }).ShowText;
            }
            return "";
        }
    }
}
