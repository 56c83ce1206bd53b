/*
 * Tests how LangHelper chooses, changes and lists language files in a fresh working folder. On a
 * first start the UI culture picks the file, and the choice is written to the first line of
 * language.ini. On later starts language.ini decides instead. A file is offered only when its
 * header is complete.
 */
using D07.Client.Helpers;
using D07.Client.Properties;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using static D07.Client.Tests.TestSupport;

namespace D07.Client.Tests
{
    public class LangHelperTests
    {
        [Theory]
        [InlineData("en-US", "English.lng", "Fuel type")]
        [InlineData("fr-FR", "Chinses.lng", "燃料类型")]
        public void FirstStartPicksTheCulturesFileElseChineseAndKeepsIt(string culture, string file, string fuelType)
        {
            string dir = FirstStart(culture);

            Assert.Equal(file, LangHelper.CurrentInfo.FileName);
            // Key 302_1 holds the fuel-type word, so its value shows which file's words were
            // loaded.
            Assert.Equal(fuelType, LangHelper.CurrentWords["302_1"]);
            Assert.Equal(file, KeptLanguage(dir));
        }

        [Fact]
        public void LanguageIniOfAnEarlierStartDecides()
        {
            FirstStart("en-US");
            // Clearing LangNotSet marks a later start, so language.ini (English) must win over the
            // zh-CN culture set next.
            Settings.Default.LangNotSet = false;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");

            LangHelper.InitLanguage();

            Assert.Equal("English.lng", LangHelper.CurrentInfo.FileName);
        }

        [Fact]
        public void ChangeLanguageReplacesTheWordsAndRewritesLanguageIni()
        {
            string dir = FirstStart("zh-CN");

            Assert.True(LangHelper.ChangeLanguage("English.lng"));

            Assert.Equal("Fuel type", LangHelper.CurrentWords["302_1"]);
            Assert.Equal("English.lng", KeptLanguage(dir));
        }

        /// <summary>
        /// The first row is a full header. Each other row breaks exactly one header line: a version
        /// of 2.2, or a commented-out Language or LanguageID line.
        /// </summary>
        [Theory]
        [InlineData("FileVersion=2.3", "Language=Deutsch", "LanguageID=1031", true)]
        [InlineData("FileVersion=2.2", "Language=Deutsch", "LanguageID=1031", false)]
        [InlineData("FileVersion=2.3", "// Language=Deutsch", "LanguageID=1031", false)]
        [InlineData("FileVersion=2.3", "Language=Deutsch", "// LanguageID=1031", false)]
        public void OnlyFilesWithTheWholeHeaderAreOffered(string version, string language, string id, bool offered)
        {
            string dir = EnterNewFolder();
            File.WriteAllLines(Path.Combine(dir, "lang", "Deutsch.lng"), new[] { version, language, id, "302_1=Kraftstoff" });

            LangHelper.InitLanguage();

            Assert.Equal(offered, LangHelper.LangList.Any(m => m.FileName == "Deutsch.lng"));
        }
    }
}
