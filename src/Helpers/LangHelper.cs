/*
 * Finds .lng language files in the language directory and keeps those whose header carries
 * FileVersion 2.3, Language and LanguageID. It then loads one file's key=value lines into
 * CurrentWords. InitLanguage picks the language from language.ini in the working directory, or on
 * first run from the UI culture. It must run before ChangeLanguage, because SetCurrentWords looks
 * the file up in LangList. Every successful load rewrites language.ini with the file name and the
 * version line.
 */
using D07.Client.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

namespace D07.Client.Helpers
{
    class LangHelper
    {
        public static LangInfo[] LangList { get; private set; }
        public static LangInfo CurrentInfo { get; private set; }
        public static Dictionary<string, string> CurrentWords { get; private set; }

        public static string LangDir
        {
            get {
                // Resolved against the current working directory, so the result depends on where
                // the process was started.
                return Path.Combine(Directory.GetCurrentDirectory(), Settings.Default.LanguageDir);
            }
        }
        /// <summary>
        /// 修改当前语言
        /// </summary>
        public static bool ChangeLanguage(string lang)
        {
            bool result = false;
            try
            {
                // CurrentWords changes only after the whole file has parsed, so a failed change
                // keeps the previous language.
                SetCurrentWords(lang);
                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 初始化语言
        /// 读取当前语言设置
        /// 读取所有语言文件头信息
        /// 加载语言
        /// </summary>
        public static void InitLanguage()
        {
            InitList();
            LangInfo current = null;
            string file = Path.Combine(Directory.GetCurrentDirectory(), "language.ini");
            if (Settings.Default.LangNotSet || !File.Exists(file))
            {
                // Files without a LanguageID keep LCID -1 and are excluded here. SingleOrDefault
                // throws if two files share the culture's LCID.
                current = LangList.SingleOrDefault(m => m.LCID != -1 && m.LCID == Thread.CurrentThread.CurrentUICulture.LCID);
                using (StreamWriter sw = new StreamWriter(file, false, Encoding.GetEncoding("gb2312")))
                {
                    if (current != null)
                        sw.WriteLine(current.FileName);
                    else
                    {
                        // This fallback file must be in LangList, otherwise Single throws.
                        sw.WriteLine("Chinses.lng");
                        current = LangList.Single(m => m.FileName == "Chinses.lng");
                    }
                    sw.Write("2.3");
                    sw.Close();
                }
                Settings.Default.LangNotSet = false;
                Settings.Default.Save();
            }
            else
            {
                using (StreamReader sr = new StreamReader(file,Encoding.GetEncoding("gb2312")))
                {
                    string langName = sr.ReadLine();
                    // The first line of language.ini must name a listed file; an unknown file, or
                    // one without a valid header, makes Single throw.
                    current = LangList.Single(m => m.FileName == langName);
                }
            }
            // Unlike ChangeLanguage, nothing here catches a failure, so it reaches the caller.
            SetCurrentWords(current.FileName);
        }
        /// <summary>
        /// 初始化语言列表
        /// </summary>
        private static void InitList()
        {
            var fileList = 
                from m in Directory.GetFiles(LangDir)
                where Path.GetExtension(m).ToLower() == ".lng"
                select m;
            List<LangInfo> tempList = new List<LangInfo>();
            foreach (var item in fileList)
            {
                // Chinses.lng and English.lng are read as GB2312 and every other file as UTF-8.
                // This test matches by substring, while SetCurrentWords compares whole file names.
                Encoding encoding = item.ToLower().Contains("chinses.lng") || item.ToLower().Contains("english.lng") ? Encoding.GetEncoding("gb2312") : Encoding.UTF8;
                using (StreamReader sr = new StreamReader(item, encoding))
                {
                    int infoCountLimit = 0;//文件中必须包含的标志数据取得
                    LangInfo info = new LangInfo();
                    info.FileName = Path.GetFileName(item);
                    info.LCID = -1;
                    // Scanning stops after three counted marker lines or at the end of the file. A
                    // FileVersion other than 2.3 is not counted, so such a file normally ends with
                    // a count of 2 and is left out.
                    do
                    {
                        string line = sr.ReadLine();
                        if (!string.IsNullOrEmpty(line) && !line.StartsWith("//"))
                        {
                            string[] strs = line.Split('=');
                            switch (strs[0])
                            {
                                case "FileVersion":
                                    if (strs[1] == "2.3")
                                        infoCountLimit++;
                                    break;
                                case "Language":
                                    info.DisPlayName = strs[1];
                                    infoCountLimit++;
                                    break;
                                case "LanguageID":
                                    // int.Parse throws on a non-numeric LanguageID, which stops
                                    // the whole list build.
                                    info.LCID = int.Parse(strs[1]);
                                    infoCountLimit++;
                                    break;
                                default:
                                    break;
                            }
                        }
                    } while (infoCountLimit < 3 && !sr.EndOfStream);
                    if (infoCountLimit == 3)
                        tempList.Add(info);
                }
            }
            LangList = tempList.ToArray();
        }
        /// <summary>
        /// 加载语言语言文件
        /// </summary>
        /// <param name="langfile"></param>
        private static void SetCurrentWords(string langfile)
        {
            string langfilePath = Path.Combine(LangDir, langfile);
            if (!File.Exists(langfilePath))
            {
                // Before any words are loaded, the built-in message is used. After that, the
                // loaded file must contain LangFileNotFind, or the lookup throws.
                string msg = CurrentWords == null ? "目标语言文件不存在" : CurrentWords["LangFileNotFind"];
                throw new Exception(msg);
            }
            Dictionary<string, string> tempDict = new Dictionary<string, string>();
            Encoding encoding = langfile.ToLower() == "chinses.lng" || langfile.ToLower() == "english.lng" ? Encoding.GetEncoding("gb2312") : Encoding.UTF8;
            using (StreamReader sr = new StreamReader(langfilePath, encoding))
            {
                string line;
                string[] values;
                do
                {
                    line = sr.ReadLine();
                    if (!string.IsNullOrEmpty(line) && !line.StartsWith("//"))
                    {
                        // A line without '=' throws IndexOutOfRangeException, and a repeated key
                        // throws from Dictionary.Add. Any text after a second '=' is dropped.
                        values = line.Split('=');
                        tempDict.Add(values[0], values[1]);
                    }
                } while (!sr.EndOfStream);
            }
            // Throws if the file exists but was not accepted by InitList; CurrentWords is then
            // left unchanged.
            CurrentInfo = LangList.Single(m => m.FileName == langfile);
            CurrentWords = tempDict;
            //重新写入文件
            string file = Path.Combine(Directory.GetCurrentDirectory(), "language.ini");
            using (StreamWriter sw = new StreamWriter(file, false, Encoding.GetEncoding("gb2312")))
            {
                sw.WriteLine(CurrentInfo.FileName);
                sw.Write("2.3");
                sw.Close();
            }
        }
    }
    /// <summary>
    /// Header data of one language file. LCID stays -1 when the header had no LanguageID line.
    /// </summary>
    public class LangInfo
    {
        public string FileName { get; set; }
        public string DisPlayName { get; set; }
        public int LCID { get; set; }
    }
}
