/*
 * Runs GetConfig first against a missing file and then against one with values. It checks that
 * values in the file win, and that each missing key is appended with its default while existing
 * keys keep their place.
 */
using System.IO;
using Bravero.Mods.Config;
using Newtonsoft.Json.Linq;
using Xunit;

public class EcoModConfigTests
{
    [Fact]
    public void DefaultsAreWrittenForWhatTheFileLacksAndFileValuesWin()
    {
        var path = Path.Combine("Configs", "ConfigTest", "Settings.eco");
        // The file is deleted so that the first call takes the missing-file path and creates the
        // file.
        if (File.Exists(path)) File.Delete(path);
        var config = new EcoModConfig("ConfigTest", "Settings");

        Assert.Equal(0.5f, config.GetConfig("Rate", 0.5f));
        Assert.Equal(0.5f, (float)JObject.Parse(File.ReadAllText(path))["Rate"]);

        File.WriteAllText(path, "{ \"Rate\": 2.5, \"Count\": 7 }");
        Assert.Equal(2.5f, config.GetConfig("Rate", 0.5f));
        Assert.Equal(7, config.GetConfig("Count", 1));
        Assert.Equal(3, config.GetConfig("Missing", 3));
        // Comparing without formatting ignores whitespace, so only the keys, their order and their
        // values are checked.
        Assert.Equal("{\"Rate\":2.5,\"Count\":7,\"Missing\":3}", JObject.Parse(File.ReadAllText(path)).ToString(Newtonsoft.Json.Formatting.None));
    }
}
