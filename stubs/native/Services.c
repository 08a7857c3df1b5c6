/*
 * Stand-in fuer die Lizenzpruefung "Services.dll" (Hersteller-DLL, hier nicht vorhanden).
 * QUAREBEXLicensManager (015) ruft VK (Vollschluessel, 23/29 Zeichen) und VKD (Demoschluessel) per
 * DllImport("Services.dll", Cdecl) auf; ein Rueckgabewert >= 1 hiesse "Schluessel gueltig".
 * Dieser Stand-in lehnt JEDEN Schluessel ab (Rueckgabe 0) und setzt keine Ausgabewerte:
 * es gibt hier keinen gueltigen Schluessel, die Lizenzpruefung bleibt in Kraft.
 */

short VK(int *orderId, int *productCode, int *value, char *key)
{
	(void)orderId; (void)productCode; (void)value; (void)key;
	return 0;
}

short VKD(int *orderId, int *productCode, int *value, int *demoYear, int *demoDayOfYear,
          int *demoRunningMinutes, int *demoReserve, char *key)
{
	(void)orderId; (void)productCode; (void)value; (void)demoYear; (void)demoDayOfYear;
	(void)demoRunningMinutes; (void)demoReserve; (void)key;
	return 0;
}
