// Stand-in for the Sunny.UI library, which NuGet does not serve: a plain form.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
    }
}
