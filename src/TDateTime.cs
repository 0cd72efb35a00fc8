/*
 * Returns today's date as day.month.year text and the current time in the culture's long time
 * format.
 */
namespace MonsterEditor
{
    using System;

    public static class TDateTime
    {
        public static string GetDate()
        {
            return DateTime.Today.ToString("dd.MM.yyyy");
        }

        public static string GetTime()
        {
            return DateTime.Now.ToLongTimeString();
        }
    }
}
