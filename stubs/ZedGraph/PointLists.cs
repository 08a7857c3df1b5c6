// Stand-in fuer ZedGraph (Punktlisten und XDate): eigene kleine Umsetzung nur der Member, die LordaNo aufruft.
using System;
using System.Collections.Generic;

namespace ZedGraph
{
    #region Punkte

    /// <summary>
    /// Ein Datenpunkt (X, Y) einer Kurve.
    /// </summary>
    public class PointPair
    {
        public double X;
        public double Y;

        public PointPair(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// Lesezugriff auf die Punkte einer Kurve.
    /// </summary>
    public interface IPointList
    {
        PointPair this[int index] { get; }
        int Count { get; }
    }

    /// <summary>
    /// Unbegrenzte Punktliste (Archiv).
    /// </summary>
    public class PointPairList : List<PointPair>, IPointList
    {
        public void Add(double x, double y)
        {
            Add(new PointPair(x, y));
        }
    }

    /// <summary>
    /// Ringpuffer fester Groesse (Online-Graph): ist er voll, verdraengt jeder neue Punkt den aeltesten.
    /// Index 0 ist immer der aelteste gehaltene Punkt.
    /// </summary>
    public class RollingPointPairList : IPointList
    {
        private readonly PointPair[] _puffer;
        private int _kopf;   // Index des aeltesten Punktes
        private int _anzahl;
        private readonly object _lock = new object();

        public RollingPointPairList(int capacity, bool preLoad)
        {
            _puffer = new PointPair[Math.Max(1, capacity)];
            if (preLoad)
            {
                for (int i = 0; i < _puffer.Length; i++)
                {
                    _puffer[i] = new PointPair(0, 0);
                }
            }
        }

        public int Capacity
        {
            get { return _puffer.Length; }
        }

        public int Count
        {
            get { return _anzahl; }
        }

        public PointPair this[int index]
        {
            get
            {
                lock (_lock)
                {
                    if (index < 0 || index >= _anzahl) throw new ArgumentOutOfRangeException("index");
                    return _puffer[(_kopf + index) % _puffer.Length];
                }
            }
        }

        public void Add(PointPair point)
        {
            lock (_lock)
            {
                if (_anzahl < _puffer.Length)
                {
                    _puffer[(_kopf + _anzahl) % _puffer.Length] = point;
                    _anzahl++;
                }
                else
                {
                    _puffer[_kopf] = point;
                    _kopf = (_kopf + 1) % _puffer.Length;
                }
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                _kopf = 0;
                _anzahl = 0;
            }
        }
    }

    #endregion

    #region Datum

    /// <summary>
    /// Datum als Zahl der X-Achse: Tage seit dem 30.12.1899 (wie DateTime.ToOADate).
    /// </summary>
    public struct XDate
    {
        private double _xlDate;

        public XDate(double xlDate)
        {
            _xlDate = xlDate;
        }

        public XDate(DateTime dateTime)
        {
            _xlDate = dateTime.ToOADate();
        }

        public double XLDate
        {
            get { return _xlDate; }
            set { _xlDate = value; }
        }

        public DateTime DateTime
        {
            get { return DateTime.FromOADate(_xlDate); }
        }

        public void AddSeconds(double seconds)
        {
            _xlDate += seconds / 86400.0;
        }

        public static implicit operator double(XDate xDate)
        {
            return xDate._xlDate;
        }

        public static implicit operator DateTime(XDate xDate)
        {
            return xDate.DateTime;
        }

        public override string ToString()
        {
            return DateTime.ToString();
        }
    }

    #endregion
}
