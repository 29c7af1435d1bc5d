// Stand-in for the Sunny.UI controls that FrmLocantoIeSetting uses: each is its Windows Forms
// twin with nothing of its own, since the form calls only Windows Forms members on them.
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
}
