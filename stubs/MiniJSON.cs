// Stand-in for the MiniJSON script: Newtonsoft.Json does the decoding.
using System.Collections;
using Newtonsoft.Json;

public static class MiniJSON
{
    public static object jsonDecode(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<Hashtable>(json);
        }
        catch (JsonException)
        {
            return null;
        }
    }
}
