using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace MivoZa
{
    public static class UtilConfig
    {
        /// <summary>
        /// HKEY_CURRENT_USER key and value under which the chosen language is kept.
        /// </summary>
        public const string RegRoot = "Software\\MivoZa\\NorveLio";
        public const string RegKeyLang = "Language";

        public static readonly Color ColorPass = Color.Green;
        public static readonly Color ColorFail = Color.Red;

        public static ResourceManager LangRescManager { get; set; }

        /// <summary>
        /// The text of the key in the current UI culture, or null when there is none.
        /// </summary>
        public static string GetCtrlText(string name)
        {
            return LangRescManager.GetString(name, CultureInfo.CurrentUICulture);
        }

        public static string GetCtrlText(string name, string defaultText)
        {
            return GetCtrlText(name) ?? defaultText;
        }

        /// <summary>
        /// Sets the Text of every control under ctrl that has a key "prefix + control name".
        /// </summary>
        public static void UpdateCtrlLanguage(Control ctrl, string prefix)
        {
            foreach (Control child in ctrl.Controls) {
                string text = GetCtrlText(prefix + child.Name);
                if (text != null) {
                    child.Text = text;
                }
                UpdateCtrlLanguage(child, prefix);
            }
        }
    }
}
