/*
 * Static helpers that place dialog controls on a 32-pixel row grid. Labels go at x 16, controls at
 * x 170, and buttons at a left edge the caller gives. Setup sizes the client area to fit the row
 * count.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiroTor
{
    /// <summary>Lays out the dialogs: one labelled control a row.</summary>
    static class FormRows
    {
        public static T Add<T>(Control parent, string caption, T control, int row) where T : Control
        {
            Label label = new Label();
            label.AutoSize = true;
            // The label sits 4 pixels lower than its control so the texts line up; row 2 puts the
            // label at y 84 and the control at y 80.
            label.Location = new Point(16, 20 + row * 32);
            label.Text = caption;
            control.Location = new Point(170, 16 + row * 32);
            // Check boxes keep their own width so their box is not stretched; every other control
            // gets 200.
            if (!(control is CheckBox))
            {
                control.Width = 200;
            }
            parent.Controls.Add(label);
            parent.Controls.Add(control);
            return control;
        }

        public static Button AddButton(Form form, string text, int left, int row, System.EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(left, 16 + row * 32, 90, 26);
            button.Click += click;
            form.Controls.Add(button);
            return button;
        }

        public static void Setup(Form form, string caption, int rows)
        {
            form.Text = caption;
            form.Font = new Font("Verdana", 9F);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            // Height is 24 + rows*32; four rows give 152, leaving 14 pixels under a row-3 button,
            // which spans y 112 to 138.
            form.ClientSize = new Size(400, 24 + rows * 32);
        }
    }
}
