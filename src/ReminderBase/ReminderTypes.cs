using System;

namespace ReminderBase
{
    /// <summary>
    /// The value reminder's state, kept in the Tag of the quote value cell by FormatRowByValueMode.
    /// </summary>
    public enum ReminderState { None, Normal, Upload }

    /// <summary>
    /// The price levels GetReminderText moves a row through, lowest first. The names that
    /// FormatRowByDisplayMode colours stand for the levels beside them.
    /// </summary>
    public enum DisplayMode
    {
        Lowest, Low, Middle, High, Highest,
        BelowAverage = Lowest, CrossedBelow = Low, CrossedAbove = High, AboveAverage = Highest
    }

    /// <summary>
    /// Where the price stands against a row's pullback line.
    /// </summary>
    public enum WithdrawMode { General, Overlapping, BreakDown }

    public static class StringExtensions
    {
        public static decimal ToDecimal(this string text)
        {
            return decimal.Parse(text);
        }
    }

    /// <summary>
    /// The clock that dated registration keys are checked against.
    /// </summary>
    public static class globals
    {
        public static DateTime GLClckNow()
        {
            return DateTime.Now;
        }
    }

    /// <summary>
    /// The licensing text that ships beside the program, named without its ".txt".
    /// </summary>
    public static class Content
    {
        public const string LicensingFile = "Licensing";
    }
}
