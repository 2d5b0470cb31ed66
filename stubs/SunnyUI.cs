/*
 * Stand-in for the Sunny.UI control library, which no package registry here serves. Each control
 * is its Windows Forms twin and adds nothing; BaseConfig keeps one shared instance of a config.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
    }

    public class UITabControl : TabControl
    {
    }

    public class UITextBox : TextBox
    {
    }

    public class UILabel : Label
    {
    }

    public class UISymbolButton : Button
    {
    }

    public class UICheckBox : CheckBox
    {
    }

    public class UIComboBox : ComboBox
    {
    }

    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        /// <summary>
        /// The one shared instance, made on first use.
        /// </summary>
        public static TConfig Current
        {
            get { return current ?? (current = new TConfig()); }
        }
    }
}
