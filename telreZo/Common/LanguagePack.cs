using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ZenriRen;

namespace telreZo
{
    /// <summary>
    /// 语言包。每种语言一个文件：Config\Language\&lt;语言名&gt;.txt（UTF-8，制表符分隔）。
    /// 每行：Id [Tab] ControlName [Tab] Text；Id 或 ControlName 可以为空；以 # 开头的行是注释。
    /// Text 原样使用，不能含制表符和换行；其中的 \r\n 两个转义表示换行（多行标签）。
    /// </summary>
    public static class LanguagePack
    {
        /// <summary>
        /// 没有指定语言包或语言包文件不存在时使用的语言
        /// </summary>
        private const string DefaultLanguageName = "中文(简体)";

        private static Dictionary<double, TextLanguageEntity> _textById = new Dictionary<double, TextLanguageEntity>();
        private static Dictionary<string, TextLanguageEntity> _textByCtrlName = new Dictionary<string, TextLanguageEntity>();

        /// <summary>
        /// 当前语言名，如 "中文(简体)"、"English"
        /// </summary>
        public static string LanguageName { get; private set; } = "";

        /// <summary>
        /// 操作系统界面语言：中文系统返回含“中文”的名字
        /// </summary>
        public static string SystemLanguage
        {
            get
            {
                var culture = CultureInfo.CurrentUICulture;
                if (culture.TwoLetterISOLanguageName == "zh") return DefaultLanguageName;
                return culture.EnglishName;
            }
        }

        private static string LanguageFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Language"); }
        }

        /// <summary>
        /// 已有语言包的名字
        /// </summary>
        public static List<string> GetLanguageNameList()
        {
            if (!Directory.Exists(LanguageFolder)) return new List<string>();
            return Directory.GetFiles(LanguageFolder, "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList();
        }

        /// <summary>
        /// 加载语言包；文件不存在时加载中文(简体)
        /// </summary>
        public static void LoadLanguagePack(string languageName)
        {
            var file = Path.Combine(LanguageFolder, (languageName ?? "") + ".txt");
            if (string.IsNullOrEmpty(languageName) || !File.Exists(file))
            {
                languageName = DefaultLanguageName;
                file = Path.Combine(LanguageFolder, languageName + ".txt");
            }
            var textById = new Dictionary<double, TextLanguageEntity>();
            var textByCtrlName = new Dictionary<string, TextLanguageEntity>();
            if (File.Exists(file))
            {
                foreach (var line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                    var cols = line.Split('\t');
                    if (cols.Length < 3) continue;
                    var entity = new TextLanguageEntity
                    {
                        ControlName = cols[1].Trim(),
                        Text = cols[2].Replace("\\r\\n", "\r\n"),
                        LanguageName = languageName,
                    };
                    double id;
                    if (double.TryParse(cols[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out id))
                    {
                        entity.Id = id;
                        textById[id] = entity;
                    }
                    if (entity.ControlName.Length > 0)
                    {
                        textByCtrlName[entity.ControlName] = entity;
                    }
                }
            }
            _textById = textById;
            _textByCtrlName = textByCtrlName;
            LanguageName = languageName;
        }

        /// <summary>
        /// 按 "窗体类名.控件名" 设置控件文字（没有对应行的控件不变）
        /// </summary>
        public static void LanguageShowToUi(Form form, Control.ControlCollection controls, bool recursive)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action(() => LanguageShowToUi(form, controls, recursive)));
                return;
            }
            var prefix = form.GetType().Name + ".";
            foreach (Control ctrl in controls)
            {
                TextLanguageEntity entity;
                if (!string.IsNullOrEmpty(ctrl.Name) && _textByCtrlName.TryGetValue(prefix + ctrl.Name, out entity))
                {
                    ctrl.Text = entity.Text;
                }
                if (recursive && ctrl.HasChildren)
                {
                    LanguageShowToUi(form, ctrl.Controls, true);
                }
            }
            // 顶层调用时再按字段名设置不在控件树中的成员：移出的 TabPage（及其子控件）、菜单项、表格列
            if (controls != form.Controls) return;
            foreach (var field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                TextLanguageEntity entity;
                var value = field.GetValue(form);
                var page = value as Control;
                if (page != null && page.Parent == null)
                {
                    if (_textByCtrlName.TryGetValue(prefix + page.Name, out entity)) page.Text = entity.Text;
                    LanguageShowToUi(form, page.Controls, recursive);
                }
                else if (_textByCtrlName.TryGetValue(prefix + field.Name, out entity))
                {
                    if (value is ToolStripItem) ((ToolStripItem)value).Text = entity.Text;
                    if (value is DataGridViewColumn) ((DataGridViewColumn)value).HeaderText = entity.Text;
                }
            }
        }

        public static string GetLanguageText(double id)
        {
            return GetLanguageText(id, null);
        }

        /// <summary>
        /// 按 id（精确相等）取文字，没有时返回 defaultText
        /// </summary>
        public static string GetLanguageText(double id, string defaultText)
        {
            TextLanguageEntity entity;
            return _textById.TryGetValue(id, out entity) ? entity.Text : defaultText;
        }

        /// <summary>
        /// 取文字，并把它写到 ctrl.Text，ctrl.Tag = id（控件可为空）
        /// </summary>
        public static string GetLanguageText(double id, string defaultText, Control ctrl)
        {
            var text = GetLanguageText(id, defaultText);
            if (ctrl != null)
            {
                SetText(ctrl, text, id.ToString());
            }
            return text;
        }

        public static string GetLanguageText(string text)
        {
            return text;
        }

        /// <summary>
        /// 按控件名（如 "FrmMain.lblTempMos"）取文字并写到 ctrl.Text
        /// </summary>
        public static string GetLanguageTextByCtrlName(string ctrlName, string defaultText, Control ctrl)
        {
            TextLanguageEntity entity;
            var text = _textByCtrlName.TryGetValue(ctrlName, out entity) ? entity.Text : defaultText;
            if (ctrl != null)
            {
                SetText(ctrl, text, null);
            }
            return text;
        }

        /// <summary>
        /// 按 id 取整行，没有时返回 Id = id、Text = defaultText 的新行
        /// </summary>
        public static TextLanguageEntity GetLanguageEntityById(double id, string defaultText)
        {
            TextLanguageEntity entity;
            if (_textById.TryGetValue(id, out entity)) return entity;
            return new TextLanguageEntity { Id = id, Text = defaultText, LanguageName = LanguageName };
        }

        private static void SetText(Control ctrl, string text, string tag)
        {
            Action set = () =>
            {
                ctrl.Text = text;
                if (tag != null) ctrl.Tag = tag;
            };
            try
            {
                if (ctrl.InvokeRequired) ctrl.Invoke(set); else set();
            }
            catch (ObjectDisposedException) { }
        }
    }
}
