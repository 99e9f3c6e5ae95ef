/*
 * Binds the string-keyed map tests to the data_map schema: entries pair a string Id with a byte
 * Value, and two entries match when both the Id and the bytes match.
 */
using FlatSharp;
using branetor.data_map;

namespace BraneTor.Schemas.Tests;

public class DataMapTests : StringKeyedMapTests<Map, MapEntry>
{
    protected override ISerializer<Map> Serializer => Map.Serializer;

    protected override Map NewMap(IList<MapEntry>? entries) => new() { Entries = entries! };

    protected override Map Copy(Map source) => new(source);

    protected override IList<MapEntry>? EntriesOf(Map map) => map.Entries;

    protected override void SetEntries(Map map, IList<MapEntry>? entries) => map.Entries = entries!;

    protected override MapEntry NewEntry(int i) => new() { Id = this.KeyOf(i), Value = Values.Bytes(i) };

    /// <summary>
    /// XOR with 0xFF flips every bit of the first byte, so the edit always changes it; Value must
    /// be present and non-empty.
    /// </summary>
    protected override void Edit(MapEntry entry) => entry.Value!.Value.Span[0] ^= 0xFF;

    protected override void SetKey(MapEntry entry, string key) => entry.Id = key;

    protected override string KeyOfEntry(MapEntry entry) => entry.Id;

    protected override void AssertSameEntry(MapEntry expected, MapEntry actual)
    {
        Assert.Equal(expected.Id, actual.Id);
        Values.AssertBytes(expected.Value, actual.Value);
    }
}
