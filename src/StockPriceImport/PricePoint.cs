using System;

namespace StockPriceImport
{
    /// <summary>
    /// One day's closing price in a stock's history.
    /// </summary>
    public class PricePoint
    {
        public DateTime Date { get; }
        public decimal Price { get; }

        public PricePoint(DateTime date, decimal price)
        {
            Date = date;
            Price = price;
        }
    }
}
