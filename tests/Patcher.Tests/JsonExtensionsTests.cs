/*
 * Checks which JSON tokens IsNullOrEmpty counts as empty, calling it statically for the null
 * reference and as an extension method on real tokens.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace Patcher.Tests
{
    public class JsonExtensionsTests
    {
        [Fact]
        public void IsNullOrEmptyTellsEmptyTokensFromValues()
        {
            Assert.True(JsonExtensions.IsNullOrEmpty(null));
            Assert.True(JValue.CreateNull().IsNullOrEmpty());
            Assert.True(new JArray().IsNullOrEmpty());
            Assert.True(new JObject().IsNullOrEmpty());
            Assert.True(new JValue("").IsNullOrEmpty());

            // A single space is a value, so only a zero-length string counts as empty.
            Assert.False(new JValue(" ").IsNullOrEmpty());
            Assert.False(new JValue(0).IsNullOrEmpty());
            Assert.False(new JValue(false).IsNullOrEmpty());
            Assert.False(new JArray(1).IsNullOrEmpty());
        }
    }
}
