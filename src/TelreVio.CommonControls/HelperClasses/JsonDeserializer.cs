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
            T? jsonResult = JsonConvert.DeserializeObject<T>(jsonString);
            return jsonResult;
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


        var jsonResult = JsonConvert.DeserializeObject<List<T>>(jsonString);

        return jsonResult;
    }

    /// <summary>  
    /// Deserialize Json string from file.  
    /// </summary>  
    public static T DeserializeJsonFromPath(string path)
    {
        var jsonString = File.ReadAllText(path);
        var jsonResult = JsonConvert.DeserializeObject<T>(jsonString);
        return jsonResult;
    }

    /// <summary>  
    /// Deserialize Json string.  
    /// </summary>  
    public static T DeserializeJson(string json)
    {
        try
        {
            T? jsonResult = JsonConvert.DeserializeObject<T>(json);
            return jsonResult;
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
            string? jsonResult = JsonConvert.SerializeObject(json);
            return jsonResult;
        }
        catch
        {
            // Serialization failures return null instead of throwing.
            return null;
        }
    }
}
