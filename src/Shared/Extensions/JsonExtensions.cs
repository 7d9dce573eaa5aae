/*
 * Makes a deep copy of any object by serialising it to JSON and reading it back with
 * System.Text.Json. Cycles are cut, so back-references come back as null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace System;

public static class JsonExtensions
{
    public static T CloneWithJson<T>(this T obj)
    {
        return JsonSerializer.Deserialize<T>(
            JsonSerializer.Serialize(obj, Options));
    }

    private static readonly JsonSerializerOptions Options = new() { ReferenceHandler = ReferenceHandler.IgnoreCycles };
}
