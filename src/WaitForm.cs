using System;
using System.Windows.Forms;

namespace ZalleDex
{
    /// <summary>
    /// Small progress window shown while a file loads. lblProcess says what is counted and
    /// UpdateLabel shows the running count.
    /// </summary>
    public partial class WaitForm : Form
    {
        public WaitForm()
        {
            InitializeComponent();
        }

        public void UpdateLabel(int count)
        {
            UpdateLabel(count.ToString());
        }

        public void UpdateLabel(string text)
        {
            lblCount.Text = text;
        }
    }
}
