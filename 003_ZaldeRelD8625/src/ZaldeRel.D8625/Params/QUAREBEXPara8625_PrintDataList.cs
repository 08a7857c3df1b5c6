/*
 * Supplies the fixed choice list for a filter setting: nine pairs that map the integer codes 0
 * through 8 to display texts taken from the localized resources.
 */
using System;
using System.Collections.Generic;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D8625.Params
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    public class QUAREBEXPara8625_PrintDataListFactory
    {
        public static List<QUAREBEXTextValuePair<Int32>> Filter()
        {
            // A new list is built on every call, so a caller can change its copy without affecting
            // later callers; the integer is the stored code and the resource text is the label
            // shown for it.
            return new List<QUAREBEXTextValuePair<Int32>>() { 
            new QUAREBEXTextValuePair<Int32>(0, Resources.PARA8661_Filt0), 
            new QUAREBEXTextValuePair<Int32>(1, Resources.PARA8661_Filt1),        
            new QUAREBEXTextValuePair<Int32>(2, Resources.PARA8661_Filt2),
            new QUAREBEXTextValuePair<Int32>(3, Resources.PARA8661_Filt3),        
            new QUAREBEXTextValuePair<Int32>(4, Resources.PARA8661_Filt4),        
            new QUAREBEXTextValuePair<Int32>(5, Resources.PARA8661_Filt5),        
            new QUAREBEXTextValuePair<Int32>(6, Resources.PARA8661_Filt6),        
            new QUAREBEXTextValuePair<Int32>(7, Resources.PARA8661_Filt7),        
            new QUAREBEXTextValuePair<Int32>(8, Resources.PARA8661_Filt8) 
            };
        }
    }
}
