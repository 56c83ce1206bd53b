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

            Assert.Equal(file, LangHelper.CurrrentInfo.FileName);
            Assert.Equal(fuelType, LangHelper.CurrentWords["302_1"]);
            Assert.Equal(file, KeptLanguage(dir));
        }
    }
}
