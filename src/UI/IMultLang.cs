using System.Collections.Generic;

namespace D07.Client.UI
{
    /// <summary>
    /// 多语言支持: a window or control whose texts come from the language file
    /// </summary>
    public interface IMultLang
    {
        Dictionary<string, string> LangWords { get; set; }
        void ApplyLang();
    }
}
