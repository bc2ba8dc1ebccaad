namespace StockDayavg
{
    /// <summary>
    /// Where the price (or the short average) stands against an average line.
    /// </summary>
    public enum TrendState { Above, Neutral, Below }
}
