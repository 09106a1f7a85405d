namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// Monday is 1 and Sunday 7; DayOfWeek is mapped to it by name, not by number.
    /// </summary>
    public enum WDY_WeekDay
    {
        Monday = 1,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday,
    }
}
