using System.IO;
using Newtonsoft.Json.Linq;

namespace Bravero.Mods.Config
{
    /// <summary>
    /// A mod's settings file, Configs/&lt;mod&gt;/&lt;config&gt;.eco under the server's working
    /// directory: a JSON object of setting name to value.
    /// </summary>
    public class EcoModConfig
    {
        private readonly string path;

        public EcoModConfig(string modName, string configName)
        {
            this.path = Path.Combine("Configs", modName, configName + ".eco");
        }

        /// <summary>
        /// Reads the file at each call and returns the key's value in the default's type. Where the
        /// file or the key is missing, the default is put in and the file saved.
        /// </summary>
        public T GetConfig<T>(string key, T defaultValue)
        {
            JObject settings = File.Exists(this.path) ? JObject.Parse(File.ReadAllText(this.path)) : new JObject();
            JToken value;
            if (settings.TryGetValue(key, out value)) return value.ToObject<T>();

            settings[key] = JToken.FromObject(defaultValue);
            Directory.CreateDirectory(Path.GetDirectoryName(this.path));
            File.WriteAllText(this.path, settings.ToString());
            return defaultValue;
        }
    }
}
