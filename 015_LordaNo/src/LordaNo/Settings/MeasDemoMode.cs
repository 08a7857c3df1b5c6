using System;

namespace LordaNo.Settings
{
	/// <summary>
	/// Messbetrieb ohne volle Lizenz: begrenzte Messzeit (z.B. 3-Minuten-Test) und/oder Ablaufdatum einer Demolizenz
	/// </summary>
	public class MeasDemoMode
	{
		#region Felder

		/// <summary>
		/// bisher gemessene Sekunden
		/// </summary>
		private int _seconds;

		#endregion

		#region Konstruktor
		/// <summary>
		/// Demo mit begrenzter Messzeit
		/// </summary>
		/// <param name="periodMinutes">Messzeit in Minuten</param>
		public MeasDemoMode(int periodMinutes)
			: this(periodMinutes, null)
		{
		}

		/// <summary>
		/// Demo mit begrenzter Messzeit und evtl. Ablaufdatum
		/// </summary>
		/// <param name="periodMinutes">Messzeit in Minuten</param>
		/// <param name="demoDate">letzter gültiger Tag der Demolizenz oder null</param>
		public MeasDemoMode(int periodMinutes, DateTime? demoDate)
		{
			PeriodMinutes = periodMinutes;
			if (demoDate.HasValue)
				DemoExpireDt = demoDate.Value.Date.AddDays(1);
		}

		/// <summary>
		/// Demo bis zum Ablaufdatum, ohne begrenzte Messzeit
		/// </summary>
		/// <param name="demoDate">letzter gültiger Tag der Demolizenz</param>
		public MeasDemoMode(DateTime demoDate)
			: this(0, demoDate)
		{
		}
		#endregion

		#region Eigenschaften

		/// <summary>
		/// erlaubte Messzeit in Minuten, 0 = unbegrenzt
		/// </summary>
		public int PeriodMinutes { get; private set; }

		/// <summary>
		/// Ablaufdatum der Demolizenz (erster ungültiger Tag) oder null
		/// </summary>
		public DateTime? DemoExpireDt { get; private set; }

		/// <summary>
		/// Das Ablaufdatum ist überschritten
		/// </summary>
		public bool IsDateExpired
		{
			get { return DemoExpireDt.HasValue && DateTime.Now >= DemoExpireDt.Value; }
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Prüft, ob noch gemessen werden darf (Datum nicht abgelaufen, Messzeit nicht erreicht)
		/// </summary>
		public bool CheckDemo()
		{
			if (IsDateExpired)
				return false;
			return PeriodMinutes == 0 || _seconds < PeriodMinutes * 60;
		}

		/// <summary>
		/// Zählt eine Sekunde Messzeit (Timer im Messbetrieb)
		/// </summary>
		/// <returns>false, wenn die Demo abgelaufen ist</returns>
		public bool DemoPeriodAddSeconds()
		{
			_seconds++;
			return CheckDemo();
		}

		#endregion
	}
}
