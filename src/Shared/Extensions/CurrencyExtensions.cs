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
    
    public static string GetISOCurrencySymbol(this CultureInfo cultureInfo)
    {
        RegionInfo myRI1 = new RegionInfo(cultureInfo.Name);

        return myRI1.ISOCurrencySymbol;
    }
    
    public static string GetCurrencySymbol(this CultureInfo cultureInfo)
    {
        RegionInfo myRI1 = new RegionInfo(cultureInfo.Name);

        return myRI1.CurrencySymbol;
    }
}
