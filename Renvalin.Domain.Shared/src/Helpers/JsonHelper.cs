/*
 * JSON utilities built on System.Text.Json. They read one top-level property, convert a dictionary
 * to a typed object by serializing and then deserializing it, and merge default JSON into user
 * JSON. The merge walks the main object recursively and copies into the user object each property
 * the user lacks or holds as JSON null, while existing user values are kept.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Renvalin.Domain.Shared.Helpers
{
    public static class JsonHelper
    {
        public static JsonElement? TryParsePropertyFromJson(string Json, string propertyName)
        {
            // The whole string is parsed: invalid JSON throws, and a root that is not an object
            // makes TryGetProperty throw.
            var JDoc = JsonDocument.Parse(Json);

            JsonElement Prop;
            if (JDoc.RootElement.TryGetProperty(propertyName, out Prop))
            {
                return Prop;
            }
            return null;
        }

        public static JsonElement? TryParsePropertyFromJson(JsonDocument JsonDoc, string propertyName)
        {
            JsonElement Prop;
            if (JsonDoc.RootElement.TryGetProperty(propertyName, out Prop))
            {
                return Prop;
            }
            return null;
        }

        public static T ConvertDictionaryToObject<T>(Dictionary<string, object> dictionary)
        {
            // Because of this round trip, keys must match T's property names exactly under the
            // default case-sensitive options.
            var jsonString = JsonSerializer.Serialize(dictionary);

            var obj = JsonSerializer.Deserialize<T>(jsonString);

            return obj;
        }


        public static string MergeJsonStrings(string mainJson, string userJson)
        {
            // The as casts give null for roots that are not objects, such as arrays.
            var mainJsonObject = JsonNode.Parse(mainJson) as JsonObject;
            var userJsonObject = JsonNode.Parse(userJson) as JsonObject;

            MergeJsonObjects(mainJsonObject, userJsonObject);

            // Returns the user object with defaults filled in, e.g. main {"a":1,"b":{"c":2,"d":3}}
            // and user {"b":{"c":5}} give {"b":{"c":5,"d":3},"a":1}.
            return userJsonObject.ToJsonString();

        }

        static void MergeJsonObjects(JsonObject mainObject, JsonObject userObject)
        {
            foreach (var mainProperty in mainObject)
            {
                // The indexer returns null both for a missing key and for a JSON null value, so an
                // explicit user null is also replaced.
                if (userObject[mainProperty.Key] == null)
                {
                    // The value is copied by reparsing because a JsonNode can have only one
                    // parent, and attaching the main node itself would throw.
                    userObject[mainProperty.Key] = mainProperty.Value == null ? null : JsonNode.Parse(mainProperty.Value.ToJsonString());
                }
                else if (mainProperty.Value is JsonObject mainNestedObject && userObject[mainProperty.Key] is JsonObject userNestedObject)
                {
                    // Recursion happens only when both sides are objects; a user scalar or array
                    // is kept as is, and arrays are never merged by element.
                    MergeJsonObjects(mainNestedObject, userNestedObject);
                }
            }
        }
    }
}
