/*
 * A text button made of one label that fills the control; hovering swaps the label's colours, and
 * a click on the label is passed on as the control's own Click, so owners subscribe to the cButton
 * and never to the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ui
{
    /// <summary>
    /// The project's text button: a label inside a 1px border of the control's BackColor. A click
    /// anywhere on it raises the control's Click.
    /// </summary>
    public class cButton : UserControl
    {
        private Label label;

        public cButton()
        {
            label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.BackColor = Color.White;
            label.ForeColor = Color.FromArgb(51, 51, 51);
            // Program.font must already hold at least one family before any cButton is built, or
            // Families[0] fails in the constructor.
            label.Font = new Font(Program.font.Families[0], 10f, FontStyle.Bold);
            label.Click += new EventHandler(label_Click);
            label.MouseEnter += new EventHandler(label_MouseEnter);
            label.MouseLeave += new EventHandler(label_MouseLeave);
            Controls.Add(label);
        }

        public void setText(string text)
        {
            label.Text = text;
        }

        private void label_Click(object sender, EventArgs e)
        {
            // The docked label covers the whole control, so without this forward the control's
            // Click would not be raised.
            OnClick(e);
        }

        private void label_MouseEnter(object sender, EventArgs e)
        {
            // The control's BackColor is used only as the hover fill.
            label.BackColor = BackColor;
            label.ForeColor = Color.White;
        }

        private void label_MouseLeave(object sender, EventArgs e)
        {
            // These must match the constructor's colours, or leaving the button would show
            // different colours from the start.
            label.BackColor = Color.White;
            label.ForeColor = Color.FromArgb(51, 51, 51);
        }
    }
}
