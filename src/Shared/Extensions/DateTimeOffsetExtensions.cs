/*
 * Adds DateTime-style text methods to DateTimeOffset, each using a standard format string (D, t,
 * d, T) under the current culture. The namespace System makes them visible wherever System is
 * imported.
 */
namespace System;

public static class DateTimeOffsetExtensions
{
    public static string ToLongDateString(this DateTimeOffset d)
    {
        return d.ToString("D");
    }

    public static string ToShortTimeString(this DateTimeOffset d)
    {
        return d.ToString("t");
    }

    public static string ToShortDateString(this DateTimeOffset d)
    {
        return d.ToString("d");
    }

    public static string ToLongTimeString(this DateTimeOffset d)
    {
        return d.ToString("T");
    }
}
