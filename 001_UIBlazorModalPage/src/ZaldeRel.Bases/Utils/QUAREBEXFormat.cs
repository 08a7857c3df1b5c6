using System;
using System.Globalization;

namespace ZaldeRel.Bases.Utils
{
	/// <summary>
	/// stellt diverse Formatierungslogiken bereit, die in der Applikation benötigt werden
	/// </summary>
	public class QUAREBEXFormat
	{
		/// <summary>
		/// liefert nur die numerischen Wete aus einem String
		/// </summary>
		/// <param name="value">zu formatierender Wert</param>
		/// <returns>ganzzahliger Wert aus numerischen Zeichen des Strings</returns>
		public static long GetNumeric(String value)
		{
			String retValue = "";
			for (int i = 0; i < value.Length; i++)
			{
				try
				{
					int CurrentValue = 0;
					if (int.TryParse(value.Substring(i, 1), out CurrentValue))
					{
						retValue += CurrentValue.ToString();
					}
				}
				catch
				{
					;
				}
			}
			return retValue.Length == 0 ? 0 : Convert.ToInt64(retValue);
		}

		/// <summary>
		/// wandelt einen Text in single 
		/// </summary>
		public static Single GetSingle(String value)
		{
			String retValue = "";
			String separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			value = value.Replace(".", separator);
			value = value.Replace(",", separator);

			for (int i = 0; i < value.Length; i++)
			{
				try
				{
					int CurrentValue = 0;
					String Test = value.Substring(i, 1);
					if (int.TryParse(Test, out CurrentValue) || Test == separator || (Test == "-" && retValue.Length == 0))
					{
						retValue += Test.ToString();
					}
				}
				catch
				{
					;
				}
			}

			Single ReturnValue = 0.0f;
			Single.TryParse(retValue, out ReturnValue);
			return ReturnValue;
		}
		
		/// <summary>
		/// liefert nur die numerischen Wete aus einem String als String zurück
		/// </summary>
		/// <param name="value">zu formatierender Wert</param>
		/// <returns>numerische Zeichen des Strings als String</returns>
		public static String GetNumericStr(String value)
		{
			String digits = "";
			for (int pos = 0; pos < value.Length; pos++)
			{
				try
				{
					int digit = 0;
					if (int.TryParse(value.Substring(pos, 1), out digit))
					{
						digits += digit.ToString();
					}
				}
				catch
				{
					;
				}
			}
			return digits;
		}

		/// <summary>
		/// formatiert einen Zeitstempel im Format YYYY-MM-DD_hh-mm-ss
		/// </summary>
		/// <param name="withMs">soll die Milisekunden mit angehangen werden (Format: YYYY-MM-DD_hh-mm-ss-ms)</param>
		/// <param name="separator">anzuzeigender Trenner(z.B. -)</param>
		/// <returns>Zeitstempel</returns>
		public static String GetDateTimeStampString(Boolean withMs, String separator)
		{
			String temp = "";
			if (withMs)
			{
				temp = DateTime.Now.ToString("yyyy*MM*dd_HH*mm*ss*fff");
			}
			else
			{
				temp = DateTime.Now.ToString("yyyy*MM*dd_HH*mm*ss");
			}
			temp = temp.Replace("*", separator);
			return temp;
		}

		/// <summary>
		/// ersetzt alle Trennzeichen für Fließkommazahlen in einem String durch das entsprechende Landesspezifische Zeichen
		/// </summary>
		/// <param name="value">zu formatierender Wert</param>
		public static String ReplaceDecimal(String value)
		{
			String separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			value = value.Replace(".", separator);
			value = value.Replace(",", separator);
			return value;
		}
	}
}
