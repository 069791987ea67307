/*
 * [JsonExtensionData] makes Json.NET route every JSON property that matches no declared member
 * into data, and getDataObject deserializes straight into the requested subclass.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NetData
{
    public class iDataExtensible
    {
        [JsonExtensionData]
        public Dictionary<string, JToken> data;

        public static T getDataObject<T>(string json) where T : iDataExtensible
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
