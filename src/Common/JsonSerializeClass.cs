/*
 * Serializes any object to JSON, skipping any reference that would loop back to an object already
 * being written.
 */
using Newtonsoft.Json;

namespace Common
{
    public static class JsonSerializeClass
    {
        public static string JsonSerialize(object p_Object)
        {
            return JsonConvert.SerializeObject(p_Object, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
        }
    }
}
