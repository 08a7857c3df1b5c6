/*
 * Pairs an int value with the text shown for it. ToString returns that text so list controls
 * display it, and GetListObjectText turns a value back into its text.
 */
using System.Collections.Generic;

namespace ZaldeRel.Bases.UI
{
    /// <summary>
    /// Summary description for QUAREBEXListObject.
    /// </summary>
    public class QUAREBEXListObject
    {
        private readonly int _deviceValue;
        private readonly string _showText;

        public QUAREBEXListObject(int deviceValue, string showText)
        {
            _showText = showText;
            _deviceValue = deviceValue;
        }

        public string ShowText
        {
            get { return _showText; }
        }

        public int DeviceValue
        {
            get { return _deviceValue; }
        }

        public override string ToString()
        {
            return _showText;
        }

        public static string GetListObjectText(List<QUAREBEXListObject> liste, int DeviceValue)
        {
            // Exists and then Find each scan the list, and the first match wins. Example: entries
            // (1, "On") and (0, "Off") give "Off" for 0 and an empty string for 5. liste must not
            // be null.
            if (liste.Exists(delegate(QUAREBEXListObject d)
                                  {
                                      return d.DeviceValue == DeviceValue;
                                  }))
            {
                return liste.Find(delegate(QUAREBEXListObject d)
                                      {
                                          return d.DeviceValue == DeviceValue;
                                      }).ShowText;
            }
            return "";
        }
    }
}
