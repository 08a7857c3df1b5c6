namespace ZaldeRel.Contracts.DataTyps
{
    public enum QUAREBEXChartXAxisModi
    {
        Date,
        Time,
        Counter
    };
}
