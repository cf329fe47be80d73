using System.Drawing;
using System.Windows.Forms;

namespace _norvoNo
{
    /// <summary>
    /// Modal dialog behind PublicFunctions.CustomMessageBox: header as title, body text, an optional
    /// input box and the given buttons. A pressed button closes it with OK (unless the button has
    /// its own DialogResult) and ReturnValue holds the button's text; with an input box the first
    /// button returns the typed text instead.
    /// </summary>
    public class formMessageBox : Form
    {
        public string ReturnValue = "";

        private readonly TextBox txtboxInput;

        public formMessageBox(string headerText, string bodyText, bool userInput, Button[] buttons)
        {
            Text = headerText;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            FlowLayoutPanel pnlMessage = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Padding = new Padding(10) };
            pnlMessage.Controls.Add(new Label { Text = bodyText, AutoSize = true, MaximumSize = new Size(400, 0) });

            if (userInput)
            {
                txtboxInput = new TextBox { Width = 300 };
                pnlMessage.Controls.Add(txtboxInput);
                AcceptButton = buttons[0];
            }

            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { AutoSize = true };
            foreach (Button button in buttons)
            {
                button.Click += (s, e) =>
                {
                    ReturnValue = userInput && button == buttons[0] ? txtboxInput.Text : button.Text;
                    if (button.DialogResult == DialogResult.None)
                        DialogResult = DialogResult.OK;
                };
                pnlButtons.Controls.Add(button);
            }
            pnlMessage.Controls.Add(pnlButtons);
            Controls.Add(pnlMessage);
        }
    }
}
