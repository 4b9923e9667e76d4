/*
 * Tests Lang against the language code placed in Form1.szClientLang, sharing Lang's static
 * dictionary and image fields across tests.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Patcher.Tests
{
    public class LangTests
    {
        static List<string> InitKeys(string szLang)
        {
            Form1.szClientLang = szLang;
            // Clearing dict before init means the returned keys come only from this run's
            // language.
            Lang.dict.Clear();
            Lang.init();
            // Sorting lets two languages' key lists compare whatever order the dictionary holds
            // them in.
            return Lang.dict.Keys.OrderBy(key => key).ToList();
        }

        [Fact]
        public void TextFillsEveryPlaceholderAndReturnsAnUnknownKey()
        {
            InitKeys("en");
            Assert.Equal("Size 1 MB/2 MB Speed 3 KBps", Lang.Text("DOWNLOADINGINFO_LABEL", "1 MB", "2 MB", "3 KB"));
            // A key missing from dict comes back as itself, and its arguments are ignored.
            Assert.Equal("NO_SUCH_KEY", Lang.Text("NO_SUCH_KEY", "1"));
        }

        [Fact]
        public void BothLanguagesFillTheSameKeysAndAnyOtherCodeGivesThai()
        {
            List<string> english = InitKeys("en");
            Assert.Equal("Settings", Lang.Text("CONFIG_TITLE"));
            // "xx" yields the same keys as English and then the Thai text, so any unknown code
            // falls back to Thai.
            Assert.Equal(english, InitKeys("xx"));
            Assert.Equal("ตั้งค่า", Lang.Text("CONFIG_TITLE"));
        }

        [Theory]
        [InlineData("en")]
        [InlineData("th")]
        public void InitLoadsEveryImageOfItsLanguage(string szLang)
        {
            // configloadbtn_non and configokbtn_non are never assigned by init.
            FieldInfo[] images = typeof(Lang).GetFields().Where(field => field.FieldType == typeof(Bitmap)
                && field.Name != "configloadbtn_non" && field.Name != "configokbtn_non").ToArray();
            // Nulling each field first keeps a bitmap left by an earlier test from passing for one
            // this init loaded.
            foreach (FieldInfo image in images)
                image.SetValue(null, null);
            InitKeys(szLang);
            // The count pins the set of Bitmap fields, so adding or removing one fails here until
            // the number changes.
            Assert.Equal(25, images.Length);
            Assert.All(images, image => Assert.NotNull(image.GetValue(null)));
        }
    }
}
