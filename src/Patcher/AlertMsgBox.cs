using System;
using System.Windows.Forms;

namespace Patcher
{
    /// <summary>
    /// The alert that "-handler CODE [DETAIL]" opens. Without Label2 and Label3 set, it shows its
    /// designer texts.
    /// </summary>
    public partial class AlertMsgBox : Form
    {
        public AlertMsgBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The message.
        /// </summary>
        public string Label2
        {
            get { return label2.Text; }
            set { label2.Text = value; }
        }

        /// <summary>
        /// The detail under the message.
        /// </summary>
        public string Label3
        {
            get { return label3.Text; }
            set { label3.Text = value; }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
