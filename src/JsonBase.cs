/*
 * Holds an error message and UTC creation time for loaded JSON; Parse sets the message from a
 * decoded table.
 */
using System;
using System.Collections;

namespace UnityUtils
{
    public class JsonBase
    {
        public JsonBase()
        {
            LoadedTime = DateTime.UtcNow;
        }

        public JsonBase(string error)
        {
            Error = error;
            LoadedTime = DateTime.UtcNow;
        }

        public string Error { get; set; }

        public bool HasError
        {
            // Null and empty both count as no error.
            get { return !string.IsNullOrEmpty(Error); }
        }

        public DateTime LoadedTime { get; private set; }

        public static JsonBase Parse(string jsonString)
        {
            // This error, which includes the input, stays when the string is empty or does not
            // decode to a non-empty Hashtable.
            JsonBase data = new JsonBase("Json parse error:" + jsonString);
            if (!string.IsNullOrEmpty(jsonString))
            {
                var jsonTable = MiniJSON.jsonDecode(jsonString) as Hashtable;
                if (jsonTable != null && jsonTable.Count > 0)
                {
                    // A usable table replaces that message with its "Error" entry, with an empty
                    // default.
                    data.Error = Parser.To<string>(jsonTable["Error"], "");

                }
            }
            return data;

        }
      
    }
}
