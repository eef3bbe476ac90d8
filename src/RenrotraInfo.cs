using System;
using System.Windows.Forms;

namespace ZalleDex
{
    /// <summary>
    /// Info window opened by the "?" button: the program's name, version and site.
    /// </summary>
    public partial class RenrotraInfo : Form
    {
        public RenrotraInfo()
        {
            InitializeComponent();
        }
    }
}
