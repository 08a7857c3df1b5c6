/*
 * Builds a table of string rows (Block, Kategorie, Parameter, Wert) that lists device parameters
 * for a report. The Add methods remember the last block, category and parameter name they were
 * given. Each new row reuses those values until a later call replaces them. When the parameters
 * come from an INI file, the constructor first adds rows for checksum state, source and file
 * creation date. GetTable hands out the same table instance that later calls keep adding to.
 */
using System;
using System.Data;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.Bases.Print
{
    public class QUAREBEXPrintDeviceParameterHelper
    {
        private readonly DataTable _tab;
        /// <summary>
        /// Category and parameter name carried over into later rows; both stay null until a call
        /// sets them, so a row added before that has null in those columns.
        /// </summary>
        private String _curKat;
        private String _curPara;

        private QUAREBEXParameterBase _deviceParameter;
        public QUAREBEXPrintDeviceParameterHelper(QUAREBEXParameterBase deviceParameter)
            :this(deviceParameter,"")
        {


        }
        /// <summary>
        /// Starts empty, so rows added before any AddBlock call get an empty block.
        /// </summary>
        private string _curBlock = "";
        public QUAREBEXPrintDeviceParameterHelper(QUAREBEXParameterBase deviceParameter,String block)
        {
            this._deviceParameter = deviceParameter;

            this._tab = new DataTable();

            this._tab.Columns.Add(new DataColumn("Block", typeof(String)));
            this._tab.Columns.Add(new DataColumn("Kategorie", typeof(String)));
            this._tab.Columns.Add(new DataColumn("Parameter", typeof(String)));
            this._tab.Columns.Add(new DataColumn("Wert", typeof(String)));

            EFAParaSource src = deviceParameter.Info_Source_Current;
            if (src == EFAParaSource.IniFile)
            {
                // With the one-argument constructor the block is "", so these header rows carry an
                // empty block.
                this.AddBlock(block,Resources.Properties.Resources.ReportFileInfo, Resources.Properties.Resources.ReportFileCheckSum, CFACRCTool.GetCRCStateString(deviceParameter.Info_CRC));
                this.AddParameter(Resources.Properties.Resources.ReportSource, CFACRCTool.GetParameterDeviceSourceString(deviceParameter.Info_Source));
                this.AddParameter(Resources.Properties.Resources.ReportFileCreateDate, deviceParameter.Info_Date.ToString());
            }
        }

        public DataTable GetTable()
        {
          return  this._tab;
        }

        public bool AddBlock(String block, String kategorie, String parameter, String wert)
        {
            this._curBlock = block;
            this._curKat = kategorie;
            this._curPara = parameter;
            return this.Add(wert);
        }

        /// <summary>
        /// Keeps the current block and replaces only the category and parameter name.
        /// </summary>
        public bool AddKategorieParameter(String kategorie, String parameter, String wert)
        {
            this._curKat = kategorie;
            this._curPara = parameter;
            return Add(wert);
        }
        public bool AddParameter(String parameter, String wert)
        {
            this._curPara = parameter;
            return Add(wert);
        }
        /// <summary>
        /// Reuses the previous parameter name: after AddParameter("A","1"), AddParameter("2") adds
        /// a second row named A with value 2.
        /// </summary>
        public bool AddParameter(String wert)
        {
            
            return Add(wert);
        }

        private bool Add(String wert)
        {
            // The values are passed in column order: block, category, parameter, value.
            this._tab.Rows.Add(this._curBlock, this._curKat, this._curPara, wert);
            return true;
        }
    }
}
