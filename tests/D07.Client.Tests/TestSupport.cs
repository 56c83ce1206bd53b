using D07.Client.Helpers;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

// The program keeps its state in statics and the working folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace D07.Client.Tests
{
    static class TestSupport
    {
        /// <summary>
        /// Makes a new working folder holding the shipped lang/ files, as the program's folder does.
        /// </summary>
        public static string EnterNewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "d07-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "lang"));
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang")))
            {
                File.Copy(file, Path.Combine(dir, "lang", Path.GetFileName(file)));
            }
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A first start (no language.ini) in the given UI culture.
        /// </summary>
        public static string FirstStart(string culture)
        {
            string dir = EnterNewFolder();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            LangHelper.InitLanguage();
            return dir;
        }

        public static string KeptLanguage(string dir)
        {
            return File.ReadAllLines(Path.Combine(dir, "language.ini"))[0];
        }

        public static string Xml<T>(T value)
        {
            using (StringWriter sw = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(sw, value);
                return sw.ToString();
            }
        }

        public static T FromXml<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
