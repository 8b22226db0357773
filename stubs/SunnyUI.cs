/*
 * Stand-in for the Sunny.UI control library, which this machine's NuGet does not serve. Each
 * control is a thin subclass of its Windows Forms counterpart, and BaseConfig hands out one
 * instance of a config class, made on first use. Only the members that src/ uses are here.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        public static TConfig Current
        {
            get
            {
                if (current == null) current = new TConfig();
                return current;
            }
        }
    }
}
