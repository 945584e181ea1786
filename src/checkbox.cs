using System;
using System.Drawing;
using System.Windows.Forms;

namespace ui
{
    /// <summary>
    /// The project's check box, or radio option when setData is given radio = true, drawn with the
    /// checkbox0/1 or radio0/1 images. A click anywhere on it raises the control's Click; the
    /// owner decides what a click changes.
    /// </summary>
    public class checkbox : UserControl
    {
        private PictureBox box;
        private Label label;
        private bool radio;
        private bool value;

        public checkbox()
        {
            box = new PictureBox();
            box.Dock = DockStyle.Left;
            box.Width = 16;
            box.SizeMode = PictureBoxSizeMode.CenterImage;
            box.Click += new EventHandler(item_Click);

            label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Font = new Font(Program.font.Families[0], 12f);
            label.Click += new EventHandler(item_Click);

            Controls.Add(label);
            Controls.Add(box);
            Cursor = Cursors.Hand;
        }

        public void setData(bool radio, bool isChecked, string text)
        {
            this.radio = radio;
            label.Text = text;
            setChecked(isChecked);
        }

        public bool isChecked()
        {
            return value;
        }

        public void setChecked(bool flag)
        {
            value = flag;
            if (radio)
            {
                box.Image = flag ? Properties.Resources.radio1 : Properties.Resources.radio0;
            }
            else
            {
                box.Image = flag ? Properties.Resources.checkbox1 : Properties.Resources.checkbox0;
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }
    }
}
