/*
 * A form whose constructor only builds its designer components.
 */
#region
using System.Windows.Forms;
#endregion

namespace ALSARIA.IndustrialAccounting;

public partial class Form1 : Form
{
    public Form1()
    {
        InitializeComponent();
    }
}
