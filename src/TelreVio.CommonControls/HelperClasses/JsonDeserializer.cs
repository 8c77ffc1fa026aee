using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace TelreVio.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    /// <summary>  
    /// Deserialize Json string from url.  
    /// </summary>  
    public static T DeserializeJsonFromUrl(string url)
    {
        // Download errors are not caught here; only the parsing failures below are.
        using var webClient = new WebClient();
        var data = webClient.DownloadData(url);
        // Decoded as UTF-8 unless a byte order mark says otherwise, and without the mark, as
        // File.ReadAllText does; the charset the response declares is not used.
        var jsonString = new StreamReader(new MemoryStream(data), Encoding.UTF8).ReadToEnd();
        try
        {
            return JsonConvert.DeserializeObject<T>(jsonString);
        }
        catch (Exception)
        {
            // Invalid JSON gives default(T), which is null for reference types, so callers must
            // check.
            return default(T);
        }
    }

    /// <summary>  
    /// Deserialize Json string from file.  
    /// </summary>  
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        // Read and parse errors reach the caller here, unlike the string and URL versions.
        var jsonString = File.ReadAllText(path);

        return JsonConvert.DeserializeObject<List<T>>(jsonString);
    }

    /// <summary>  
    /// Deserialize Json string from file.  
    /// </summary>  
    public static T DeserializeJsonFromPath(string path)
    {
        var jsonString = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<T>(jsonString);
    }

    /// <summary>  
    /// Deserialize Json string.  
    /// </summary>  
    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            return default(T);
        }
    }

    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            // Serialization failures return null instead of throwing.
            return null;
        }
    }
}
