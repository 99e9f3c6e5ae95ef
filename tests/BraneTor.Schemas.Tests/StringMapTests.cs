/*
 * Adapts the string_map schema to the string-keyed map tests: each override tells them how to
 * build, copy, read, edit, re-key and compare a Map and its MapEntry. The added test checks that
 * key lookup on parsed entries compares by UTF-8 bytes.
 */
using FlatSharp;
using branetor.string_map;

namespace BraneTor.Schemas.Tests;

public class StringMapTests : StringKeyedMapTests<Map, MapEntry>
{
    protected override ISerializer<Map> Serializer => Map.Serializer;

    protected override Map NewMap(IList<MapEntry>? entries) => new() { Entries = entries! };

    protected override Map Copy(Map source) => new(source);

    protected override IList<MapEntry>? EntriesOf(Map map) => map.Entries;

    protected override void SetEntries(Map map, IList<MapEntry>? entries) => map.Entries = entries!;

    /// <summary>
    /// Entry i gets Id "key" plus i in two digits (3 gives "key03") and a null, empty, small or
    /// large Value by i % 4.
    /// </summary>
    protected override MapEntry NewEntry(int i) => new() { Id = this.KeyOf(i), Value = Values.Text(i)! };

    /// <summary>
    /// Appending to a null Value yields "!", so the edit also changes entries whose Value is
    /// absent.
    /// </summary>
    protected override void Edit(MapEntry entry) => entry.Value += "!";

    protected override void SetKey(MapEntry entry, string key) => entry.Id = key;

    protected override string KeyOfEntry(MapEntry entry) => entry.Id;

    protected override void AssertSameEntry(MapEntry expected, MapEntry actual)
    {
        Assert.Equal(expected.Id, actual.Id);
        Assert.Equal(expected.Value, actual.Value);
    }

    [Fact]
    public void KeyLookupOrdersStringsByTheirUtf8Bytes()
    {
        // U+FF61 sorts before U+1F600 in UTF-8 (EF.. < F0..) but after it in UTF-16 (FF61 > D83D).
        string[] keys = ["a", "\uFF61", "\U0001F600"];
        var map = new Map { Entries = keys.Select(k => new MapEntry { Id = k, Value = "v" + k }).ToList() };
        var entries = this.Parse(this.Write(map), FlatBufferDeserializationOption.Lazy).Entries;

        foreach (string key in keys)
        {
            // The null-conditional turns a missed search into a null that fails the comparison,
            // rather than a thrown exception.
            Assert.Equal("v" + key, entries.BinarySearchByFlatBufferKey(key)?.Value);
        }
    }
}
