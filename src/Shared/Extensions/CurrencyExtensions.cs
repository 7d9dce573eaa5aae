/*
 * Formats double, decimal and float values as currency text with the current culture's "C" format.
 * It also reads a culture's ISO code and symbol from a RegionInfo built from the culture name.
 */
using System.Globalization;

namespace System;

public static class CurrencyExtensions
{
    public static string ToStringWithCurrency(this double n)
    {
        return n.ToString("C");
    }
    public static string ToStringWithCurrency(this decimal n)
    {
        return n.ToString("C");
    }
    public static string ToStringWithCurrency(this float n)
    {
        return n.ToString("C");
    }
    
    /// <summary>
    /// The culture name must carry a region: es-ES gives EUR, and en-US gives USD and $.
    /// </summary>
    public static string GetISOCurrencySymbol(this CultureInfo cultureInfo)
    {
        return new RegionInfo(cultureInfo.Name).ISOCurrencySymbol;
    }
    
    public static string GetCurrencySymbol(this CultureInfo cultureInfo)
    {
        return new RegionInfo(cultureInfo.Name).CurrencySymbol;
    }
}
