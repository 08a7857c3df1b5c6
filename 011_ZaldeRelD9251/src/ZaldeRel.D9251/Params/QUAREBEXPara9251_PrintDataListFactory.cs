/*
 * Builds fixed tables that map integer parameter codes to display text for printing. Each public
 * static method creates a new list of QUAREBEXTextValuePair<int> entries, pairing a code with a
 * string from the Resources class. Some tables first pass that string through
 * QUAREBEXFormat.ReplaceDecimal and store its ToString result. The methods share no state and can
 * be called in any order. Every call allocates new pair objects, so a caller may change its list
 * without affecting any later result.
 */
using System.Collections.Generic;

using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts.DataTyps;

using Resources = ZaldeRel.Resources.Properties.Resources;

namespace ZaldeRel.D9251.Params
{
  using Resources = ZaldeRel.Resources.Properties.Resources;
  /// <summary>
  /// Holds only static factory methods, so no instance is needed to get a table.
  /// </summary>
  public class QUAREBEXPara9251_PrintDataListFactory
  {
    /// <summary>
    /// Codes 0 to 3 are contiguous, then the table jumps to 254 and 255. A caller must therefore
    /// find an entry by its integer value rather than by list index; for example, code 254 sits at
    /// index 4.
    /// </summary>
    public static List<QUAREBEXTextValuePair<int>> FieldbusType()
    {
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.FieldbusProfinet),
        new QUAREBEXTextValuePair<int>(1, Resources.FieldbusEthercat),
        new QUAREBEXTextValuePair<int>(2, Resources.FieldbusEthernetIp),
        new QUAREBEXTextValuePair<int>(3, Resources.FieldbusCommonEthernet),
        new QUAREBEXTextValuePair<int>(254, Resources.FieldbusUnknown),
        new QUAREBEXTextValuePair<int>(255, Resources.FieldbusUninitialized)
      };
    }

    /// <summary>
    /// Five entries with codes 0 to 4 in ascending order, so here the code equals the list
    /// position.
    /// </summary>
    public static List<QUAREBEXTextValuePair<int>> EingPotiDms()
    {
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.Dms19Mv),
        new QUAREBEXTextValuePair<int>(1, Resources.Dms32Mv),
        new QUAREBEXTextValuePair<int>(2, Resources.Dms300Mv),
        new QUAREBEXTextValuePair<int>(3, Resources.Potentiometer10V),
        new QUAREBEXTextValuePair<int>(4, Resources.HighLevel10VInput)
      };
    }

    public static List<QUAREBEXTextValuePair<int>> Spei()
    {
      // Only the entry for code 1 goes through ReplaceDecimal; codes 0, 2 and 3 use their resource
      // text unchanged. A change to format handling for this table must therefore be made entry by
      // entry.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.PARA9250_Spei0),
        new QUAREBEXTextValuePair<int>(1, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Spei1).ToString()),
        new QUAREBEXTextValuePair<int>(2, Resources.PARA9250_Spei2),
        new QUAREBEXTextValuePair<int>(3, Resources.PARA9250_Spei3),
      };
    }

    /// <summary>
    /// All seven entries, codes 0 to 6, take their text from PARA9251 resources and pass it through
    /// ReplaceDecimal before ToString.
    /// </summary>
    public static List<QUAREBEXTextValuePair<int>> Glmw()
    {
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9251_Glmw0).ToString()),
        new QUAREBEXTextValuePair<int>(1, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9251_Glmw1).ToString()),
        new QUAREBEXTextValuePair<int>(2, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9251_Glmw2).ToString()),
        new QUAREBEXTextValuePair<int>(3, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9251_Glmw3).ToString()),
        new QUAREBEXTextValuePair<int>(4, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9251_Glmw4).ToString()),
        new QUAREBEXTextValuePair<int>(5, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9251_Glmw5).ToString()),
        new QUAREBEXTextValuePair<int>(6, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9251_Glmw6).ToString()),
      };
    }

    public static List<QUAREBEXTextValuePair<int>> Smps()
    {
      // Seventeen entries with codes 0 to 16, each passed through ReplaceDecimal. ReplaceDecimal
      // runs again for every entry on every call, because nothing caches the finished list.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps0).ToString()),
        new QUAREBEXTextValuePair<int>(1, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps1).ToString()),
        new QUAREBEXTextValuePair<int>(2, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps2).ToString()),
        new QUAREBEXTextValuePair<int>(3, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps3).ToString()),
        new QUAREBEXTextValuePair<int>(4, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps4).ToString()),
        new QUAREBEXTextValuePair<int>(5, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps5).ToString()),
        new QUAREBEXTextValuePair<int>(6, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps6).ToString()),
        new QUAREBEXTextValuePair<int>(7, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps7).ToString()),
        new QUAREBEXTextValuePair<int>(8, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps8).ToString()),
        new QUAREBEXTextValuePair<int>(9, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps9).ToString()),
        new QUAREBEXTextValuePair<int>(10, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps10).ToString()),
        new QUAREBEXTextValuePair<int>(11, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps11).ToString()),
        new QUAREBEXTextValuePair<int>(12, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps12).ToString()),
        new QUAREBEXTextValuePair<int>(13, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps13).ToString()),
        new QUAREBEXTextValuePair<int>(14, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps14).ToString()),
        new QUAREBEXTextValuePair<int>(15, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps15).ToString()),
        new QUAREBEXTextValuePair<int>(16, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Smps16).ToString())
      };
    }

    public static List<QUAREBEXTextValuePair<int>> Filt()
    {
      // Nine entries, codes 0 to 8, each formatted through ReplaceDecimal in the same way as the
      // Smps table.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt0).ToString()),
        new QUAREBEXTextValuePair<int>(1, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt1).ToString()),
        new QUAREBEXTextValuePair<int>(2, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt2).ToString()),
        new QUAREBEXTextValuePair<int>(3, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt3).ToString()),
        new QUAREBEXTextValuePair<int>(4, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt4).ToString()),
        new QUAREBEXTextValuePair<int>(5, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt5).ToString()),
        new QUAREBEXTextValuePair<int>(6, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt6).ToString()),
        new QUAREBEXTextValuePair<int>(7, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt7).ToString()),
        new QUAREBEXTextValuePair<int>(8, QUAREBEXFormat.ReplaceDecimal(Resources.PARA9250_Filt8).ToString())
      };
    }

    public static List<QUAREBEXTextValuePair<int>> Itor()
    {
      // Plain resource text for codes 0 to 2, with no ReplaceDecimal step.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.PARA9250_Itor0),
        new QUAREBEXTextValuePair<int>(1, Resources.PARA9250_Itor1),
        new QUAREBEXTextValuePair<int>(2, Resources.PARA9250_Itor2)
      };
    }

    public static List<QUAREBEXTextValuePair<int>> RotationsPerUnit()
    {
      // Two entries: code 0 gets the PARA9250_UpS text and code 1 the PARA9250_UpMin text.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.PARA9250_UpS),
        new QUAREBEXTextValuePair<int>(1, Resources.PARA9250_UpMin)
      };
    }

    public static List<QUAREBEXTextValuePair<int>> Ausg()
    {
      // Four entries, codes 0 to 3, with the resource text used as it is.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.PARA9250_Ausg0),
        new QUAREBEXTextValuePair<int>(1, Resources.PARA9250_Ausg1),
        new QUAREBEXTextValuePair<int>(2, Resources.PARA9250_Ausg2),
        new QUAREBEXTextValuePair<int>(3, Resources.PARA9250_Ausg3)
      };
    }

    public static List<QUAREBEXTextValuePair<int>> Amod()
    {
      // Three entries, codes 0 to 2, each holding its PARA9250 resource text unchanged.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.PARA9250_Amod0),
        new QUAREBEXTextValuePair<int>(1, Resources.PARA9250_Amod1),
        new QUAREBEXTextValuePair<int>(2, Resources.PARA9250_Amod2)
      };
    }

    public static List<QUAREBEXTextValuePair<int>> LimX()
    {
      // Two entries, codes 0 and 1, with unformatted resource text.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.PARA9250_Limx0),
        new QUAREBEXTextValuePair<int>(1, Resources.PARA9250_Limx1)
      };
    }

    public static List<QUAREBEXTextValuePair<int>> DauX()
    {
      // Codes 0 to 7 use PARA9250 resources, while code 8 takes PARA9251_Daux8, so the ninth
      // entry's text comes from a differently prefixed resource.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.PARA9250_Daux0),
        new QUAREBEXTextValuePair<int>(1, Resources.PARA9250_Daux1),
        new QUAREBEXTextValuePair<int>(2, Resources.PARA9250_Daux2),
        new QUAREBEXTextValuePair<int>(3, Resources.PARA9250_Daux3),
        new QUAREBEXTextValuePair<int>(4, Resources.PARA9250_Daux4),
        new QUAREBEXTextValuePair<int>(5, Resources.PARA9250_Daux5),
        new QUAREBEXTextValuePair<int>(6, Resources.PARA9250_Daux6),
        new QUAREBEXTextValuePair<int>(7, Resources.PARA9250_Daux7),
        new QUAREBEXTextValuePair<int>(8, Resources.PARA9251_Daux8)
      };
    }

    public static List<QUAREBEXTextValuePair<int>> DinX()
    {
      // Codes 3, 7 and 8 are absent, giving seven entries for values between 0 and 9. A lookup for
      // a missing code such as 3 finds no pair. Position and code differ from index 3 onward; for
      // example, code 9 sits at index 6.
      return new List<QUAREBEXTextValuePair<int>>()
      {
        new QUAREBEXTextValuePair<int>(0, Resources.PARA9250_Dinx0),
        new QUAREBEXTextValuePair<int>(1, Resources.PARA9250_Dinx1),
        new QUAREBEXTextValuePair<int>(2, Resources.PARA9250_Dinx2),
        new QUAREBEXTextValuePair<int>(4, Resources.PARA9250_Dinx4),
        new QUAREBEXTextValuePair<int>(5, Resources.PARA9250_Dinx5),
        new QUAREBEXTextValuePair<int>(6, Resources.PARA9250_Dinx6),
        new QUAREBEXTextValuePair<int>(9, Resources.PARA9250_Dinx9)
      };
    }
  }
}
