/*
 * Holds device parameter values together with their address and length. The abstract base stores
 * both, and each subclass adds a public Value of its own type (bool, Int32 or Int32 array) and
 * reports that type through Typ. The Int32 variant also converts between its stored integer and
 * the decimal shown in the UI, where komma gives the number of decimal places used for scaling.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;

namespace ZaldeRel.D9180.Params
{
    ///<summary>
    /// Summary description for Data9180.
    ///</summary>
    public abstract class Data9180
    {
        #region Feldelement

        protected Int32 _Adress;
        protected Int32 _Len;
        public abstract Type Typ { get; }

        #endregion

        #region ctors/dtors

        public Data9180(Int32 Adress, Int32 Len)
        {
            _Adress = Adress;
            _Len = Len;
        }

        #endregion

        #region Eigenschaften

        public virtual Int32 Adress
        {
            get { return _Adress; }
            set { _Adress = value; }
        }

        public virtual Int32 Len
        {
            get { return _Len; }
            set { _Len = value; }
        }

        #endregion
    }

    public class DataBool9180 : Data9180
    {
        #region Felder

        public bool Value;
        public override Type Typ { get { return Value.GetType(); } }

        #endregion

        #region ctors

        public DataBool9180(Int32 Adress, Int32 Len)
            : base(Adress, Len)
        {
        }

        #endregion
    }

    public class DataInt9180 : Data9180
    {
        #region Felder

        public Int32 Value;
        public override Type Typ { get { return Value.GetType(); } }

        #endregion

        #region ctors

        public DataInt9180(Int32 Adress, Int32 Len)
            : base(Adress, Len)
        {
        }


        #endregion

        #region Methoden

        /// <summary>
        /// Divides the stored integer by 10^komma and formats it with komma decimals in the current
        /// culture, e.g. Value 1234 with komma 2 gives 12.34.
        /// </summary>
        public string ToGUIString(int komma)
        {
            return (Value / Math.Pow(10, komma)).ToString("f" + komma);
        }

        public decimal ToGUIValue(int komma)
        {
            return (decimal)(Value / Math.Pow(10, komma));
        }

        /// <summary>
        /// Multiplies by 10^komma and casts to int, which truncates toward zero: 12.345 with komma
        /// 2 becomes 1234.5 and then 1234. Always returns true.
        /// </summary>
        public bool SetToDeviceValue(decimal Value, int komma)
        {
            this.Value = (int)(Value * (decimal)(Math.Pow(10, komma)));
            return true;
        }

        /// <summary>
        /// Uses the same scaling as the decimal overload, taking both the value and the number of
        /// decimal places from the control.
        /// </summary>
        public bool SetToDeviceValue(NumUpDownEx nudCtrl)
        {
            this.Value = (int)(nudCtrl.Value * (decimal)(Math.Pow(10, nudCtrl.DecimalPlaces)));
            return true;
        }
        #endregion
    }

    public class DataIntArray9180 : Data9180
    {
        #region Felder
        public Int32[] Value;
        public override Type Typ { get { return Value.GetType(); } }

        #endregion

        #region ctors

        public DataIntArray9180(Int32 Adress, Int32 Len)
            : base(Adress, Len)
        {
        }


        #endregion
    }
}
