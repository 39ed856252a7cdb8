/*
 * Thin wrappers over JavaScriptSerializer that create a new serializer on each call.
 */
using System.Web.Script.Serialization;

public static class JsonHelper
{
    public static string Serialize(object value)
    {
        return new JavaScriptSerializer().Serialize(value);
    }

    public static T Deserialize<T>(string json)
    {
        return new JavaScriptSerializer().Deserialize<T>(json);
    }
}
