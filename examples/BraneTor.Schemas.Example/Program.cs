/*
 * Builds a three-entry map, writes it into a buffer sized by the serializer's upper bound, reads
 * it back lazily, prints every entry and then looks one up by key.
 */
using FlatSharp;
using branetor.string_map;

// Entries must be sorted by Id for the key lookup to find them.
var map = new Map
{
    Entries = new List<MapEntry>
    {
        new() { Id = "apple", Value = "red" },
        new() { Id = "banana", Value = "yellow" },
        new() { Id = "cherry", Value = null! },
    },
};

// GetMaxSize is an upper bound, so written can be smaller than buffer.Length.
byte[] buffer = new byte[Map.Serializer.GetMaxSize(map)];
int written = Map.Serializer.Write(buffer, map);
Console.WriteLine($"wrote {written} bytes");

Map parsed = Map.Serializer.Parse(buffer, FlatBufferDeserializationOption.Lazy);
foreach (MapEntry entry in parsed.Entries)
{
    Console.WriteLine($"{entry.Id} = {entry.Value ?? "(null)"}");
}

MapEntry? found = parsed.Entries.BinarySearchByFlatBufferKey("banana");
Console.WriteLine($"lookup banana: {found?.Value ?? "(not found)"}");
