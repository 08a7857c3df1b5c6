// Stand-in fuer combit List & Label 12 (Reporting-Engine, nicht zu haben): schreibt Textzeilen als schlichte
// PDF-Datei (A4, Helvetica, WinAnsi), 60 Zeilen je Seite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace combit.ListLabel12
{
    internal static class PdfAusgabe
    {
        private const int ZEILEN_JE_SEITE = 60;

        /// <summary>
        /// Writes each text line as plain Helvetica text, 60 per page, with no layout from a
        /// project; the library's PDF export renders the report's own design.
        /// </summary>
        internal static void Schreiben(string datei, List<string> zeilen)
        {
            Encoding latin = Encoding.GetEncoding(1252);
            int seiten = Math.Max(1, (zeilen.Count + ZEILEN_JE_SEITE - 1) / ZEILEN_JE_SEITE);
            // Objekte: 1 Katalog, 2 Seiten, 3 Schrift, dann je Seite: Seite + Inhalt
            List<string> objekte = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int s = 0; s < seiten; s++)
                kids.AppendFormat("{0} 0 R ", 4 + s * 2);
            objekte.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objekte.Add(String.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", kids.ToString().Trim(), seiten));
            objekte.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int s = 0; s < seiten; s++)
            {
                StringBuilder inhalt = new StringBuilder("BT /F1 9 Tf 40 800 Td 12 TL\n");
                for (int z = s * ZEILEN_JE_SEITE; z < Math.Min(zeilen.Count, (s + 1) * ZEILEN_JE_SEITE); z++)
                {
                    string t = (zeilen[z] ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
                    inhalt.AppendFormat("({0}) Tj T*\n", t);
                }
                inhalt.Append("ET");
                objekte.Add(String.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {0} 0 R >>", 5 + s * 2));
                objekte.Add(String.Format("<< /Length {0} >>\nstream\n{1}\nendstream", latin.GetByteCount(inhalt.ToString()), inhalt));
            }

            using (MemoryStream ms = new MemoryStream())
            {
                List<long> positionen = new List<long>();
                Schreibe(ms, latin, "%PDF-1.4\n");
                for (int i = 0; i < objekte.Count; i++)
                {
                    positionen.Add(ms.Position);
                    Schreibe(ms, latin, String.Format("{0} 0 obj\n{1}\nendobj\n", i + 1, objekte[i]));
                }
                long xref = ms.Position;
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objekte.Count + 1);
                foreach (long p in positionen)
                    sb.AppendFormat("{0:D10} 00000 n \n", p);
                sb.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objekte.Count + 1, xref);
                Schreibe(ms, latin, sb.ToString());
                File.WriteAllBytes(datei, ms.ToArray());
            }
        }

        private static void Schreibe(Stream s, Encoding enc, string text)
        {
            byte[] b = enc.GetBytes(text);
            s.Write(b, 0, b.Length);
        }
    }
}
