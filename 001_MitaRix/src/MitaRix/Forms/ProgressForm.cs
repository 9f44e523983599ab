/*
 * A progress window: Percent updates the bar and a label such as "42%", Message sets the text
 * line, and ShowPercent hides or shows bar and label together while the message stays visible.
 */
using System.Windows.Forms;

namespace MitaRix
{
    public partial class ProgressForm : Form
    {
        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 進捗 (%)
        /// </summary>
        public int Percent
        {
            get { return progressBar.Value; }
            set
            {
                // ProgressBar.Value throws ArgumentOutOfRangeException outside its
                // Minimum..Maximum; because it is set first, the label then keeps its previous
                // text.
                progressBar.Value = value;
                percentLabel.Text = value.ToString() + "%";
            }
        }

        /// <summary>
        /// 表示メッセージ
        /// </summary>
        public string Message
        {
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }

        /// <summary>
        /// 進捗バーと%の表示・非表示
        /// </summary>
        public bool ShowPercent
        {
            get { return progressBar.Visible; }
            set
            {
                progressBar.Visible = value;
                percentLabel.Visible = value;
            }
        }
    }
}
