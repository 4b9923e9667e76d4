/*
 * Adds a JToken extension that counts as empty a null reference, a JSON null, an array or object
 * with no children, or a string of zero length, while whitespace-only strings are not empty.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Patcher
{
    public static class JsonExtensions
    {
        public static bool IsNullOrEmpty(this JToken token)
        {
            return (token == null) || 
                   (token.Type == JTokenType.Array && !token.HasValues) ||
                   (token.Type == JTokenType.Object && !token.HasValues) ||
                   (token.Type == JTokenType.String && token.ToString() == String.Empty) ||
                   (token.Type == JTokenType.Null);
        }

    }

}
