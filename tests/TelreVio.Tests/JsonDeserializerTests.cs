using TelreVio.CommonControls.HelperClasses;

namespace TelreVio.Tests;

public class JsonDeserializerTests
{
    public class Item
    {
        public string Name { get; set; } = "";
        public int Count { get; set; }
    }

    private static string WriteFile(string json)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, json);
        return path;
    }

    [Fact]
    public void ReadsJsonFromUrlAndFiles()
    {
        string one = WriteFile("{\"Name\":\"Stud\",\"Count\":3}");
        string list = WriteFile("[{\"Name\":\"Stud\",\"Count\":3},{\"Name\":\"Plate\",\"Count\":2}]");

        Assert.Equal("Stud", JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(one).AbsoluteUri).Name);
        Assert.Equal(3, JsonDeserializer<Item>.DeserializeJsonFromPath(one).Count);
        Assert.Equal(new[] { "Stud", "Plate" }, JsonDeserializer<Item>.DeserializeJsonFromPathList(list).Select(i => i.Name));
        Assert.Equal(new[] { 3, 2 }, JsonDeserializer<List<Item>>.DeserializeJsonFromPath(list).Select(i => i.Count));

        string marked = Path.GetTempFileName();
        File.WriteAllText(marked, "{\"Name\":\"Stud\"}", new System.Text.UTF8Encoding(true));
        Assert.Equal("Stud", JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(marked).AbsoluteUri).Name);
    }

    [Fact]
    public void BrokenJsonGivesDefaultAndSerializedJsonReadsBack()
    {
        Assert.Null(JsonDeserializer<Item>.DeserializeJson("{\"Name\":"));

        string json = JsonDeserializer<Item>.Serialize(new Item { Name = "Header", Count = 7 });

        Item item = JsonDeserializer<Item>.DeserializeJson(json);
        Assert.Equal(("Header", 7), (item.Name, item.Count));
    }
}
