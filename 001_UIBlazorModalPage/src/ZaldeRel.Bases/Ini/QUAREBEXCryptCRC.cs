using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace ZaldeRel.Bases.Ini
{
    /// <summary>
    /// Enthält nur stat. Methoden zur Prüfung ob die Parameterdatei seit dem Abspeichern durch uns manipuliert wurde oder nicht.
    /// </summary>
    public class QUAREBEXCryptCRC
    {
        /// <summary>
        /// Neues Keyword war in bisheriger Implementierung nicht vorhanden
        /// ist also der Code vor dem Schlüsselwort SECURITY32 in Datei BU_1207_V002_P_DVG_500.prm sobald dieses Keyword am Ende der Datei angefügt wurde
        /// -> ergibt immer den gleichen CRC! (strDaten.IndexOf(SECURITY_KEY);)
        /// </summary>
        public const string SECURITY_KEY = "SECURITY32";

        public const string SECURITY_VALUE_KEY = "SECVALUE";

        /// <summary>
        /// Liefert über den als String übergebenen String mittels CRC16-Implementierung den CRC-Code, als Int zurück.
        /// </summary>
        /// <param name="strDaten">String der als Eingabe am CRC-Algorthimus verwendet wird.</param>
        /// <returns>CRC als Int.</returns>
        public static int GetIntCRC(string strDaten)
        {
            // Alle Leerzeichen rausnehmen
            strDaten = strDaten.Replace(" ", "");
            strDaten = strDaten.Replace(Environment.NewLine, "");
            //***************
            //Tastegrütze Behandlung
            int nPos = strDaten.IndexOf(SECURITY_KEY);

            if (nPos > 0)
            {
                // Ab dem Zeichen vor dem Schlüsselwort SECURITY32 ist alles von der CRC Prüfung ausgeschlossen
                strDaten = strDaten.Remove(nPos - 1);
            }
            //***************

            //Übergebenen String in Wertetabelle umwandeln
            char[] _aArray = strDaten.ToCharArray();

            int iIdx;
            int jIdx;
            int BitMask = 0x8000;
            int BitMaskteil = 0x7FFF;

            int iLength = _aArray.Length;
            int iTmp;
            int iCrc = 0;

            int[] maske = new int[8];

            for (iIdx = 0; iIdx < 8; iIdx++)
            {
                maske[iIdx] = (int)Math.Pow(2, iIdx);
            }

            for (iIdx = 0; iIdx < iLength; iIdx++)
            {
                iTmp = _aArray[iIdx];
                switch (iTmp)
                {
                    case 0x0A://LF
                        continue;
                    case 0x0D://CR
                        continue;
                    case 0x20://Blank
                        continue;
                }

                for (jIdx = 7; jIdx > -1; jIdx--)
                {
                    bool Tmp_Tab_1 = ((iCrc & BitMask) == BitMask) ^ ((iTmp & maske[jIdx]) == maske[jIdx]);
                    iCrc = (iCrc & BitMaskteil) * 2;
                    if (Tmp_Tab_1)
                    {
                        iCrc ^= 0x8005;
                    }
                }
            }

            return iCrc;
        }

        public class CryptRC2
        {
            private readonly byte[] IV;
            private readonly byte[] Key;
            private readonly RC2CryptoServiceProvider rc2CSP;

            public CryptRC2(string strPw)
            {
                int iKeylen = 8;

                if (strPw.Length > iKeylen)
                {
                    strPw = strPw.Substring(strPw.Length - iKeylen, iKeylen);
                }
                else if (strPw.Length < iKeylen)
                {
                    strPw = strPw.PadLeft(iKeylen, ' ');
                }
                //-> kompatible um es im Webbrowser zu entschlüssel zu können, und mittels ToString geht leider alles in die Hose..
                Key = Encoding.Unicode.GetBytes(strPw);
                IV = Encoding.ASCII.GetBytes(" Seldetec");

                rc2CSP = new RC2CryptoServiceProvider();
            }

            public string Encrypt(string strToEncrypt)
            {
                ICryptoTransform ct = rc2CSP.CreateEncryptor(Key, IV);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);

                byte[] inData= Encoding.Unicode.GetBytes(strToEncrypt);
                cs.Write(inData, 0, inData.Length);
                cs.FlushFinalBlock();

                byte[] output = ms.ToArray();

                StringBuilder hexString = new StringBuilder(output.Length);
                foreach (byte b in output)
                {
                    hexString.Append(b.ToString("x2"));
                }
                return hexString.ToString();
            }

            public string Decrypt(string strHexToDecrypt)
            {
                try
                {
                    ICryptoTransform ct = rc2CSP.CreateDecryptor(Key, IV);

                    int iStringLength = strHexToDecrypt.Length / 2;
                    string strByteToConvert;
                    byte[] aByteList = new byte[iStringLength];
                    for (int iIndex = 0; iIndex < iStringLength; iIndex++)
                    {
                        strByteToConvert = strHexToDecrypt.Substring(iIndex * 2, 2);
                        aByteList[iIndex] = Byte.Parse(strByteToConvert, System.Globalization.NumberStyles.AllowHexSpecifier);
                    }

                    CryptoStream ms = new CryptoStream(new MemoryStream(aByteList), ct, CryptoStreamMode.Read);
                    byte[] aOutputDecode = new byte[aByteList.Length];
                    ms.Read(aOutputDecode, 0, aByteList.Length);

                    return Encoding.Unicode.GetString(aOutputDecode).Replace("\0", "");
                }
                catch
                {
                    return "0";
                }
            }
        }
    }
}
