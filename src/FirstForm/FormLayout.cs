/*
 * Builds the controls of the account definition forms at fixed places in a group box and adds them
 * to it, so each form passes only names, texts and coordinates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValnoFen.FirstForm
{
    /// <summary>
    /// The buttons and labelled boxes that the account definition forms lay out in their group box.
    /// </summary>
    static class FormLayout
    {
        public static Button Btn(GroupBox box, string name, string text, Image image, int x, EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Image = image;
            b.ForeColor = Color.Black;
            b.ImageAlign = ContentAlignment.MiddleRight;
            b.TextAlign = ContentAlignment.MiddleLeft;
            // All buttons share y 98 and width 100, so x in steps of 100 (510, 410 … 10) sets six
            // buttons side by side.
            b.Location = new Point(x, 98);
            b.Size = new Size(100, 43);
            b.UseVisualStyleBackColor = true;
            b.Click += click;
            box.Controls.Add(b);
            return b;
        }

        public static void Field(GroupBox box, Control c, string name, string label, int x, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.ForeColor = Color.Black;
            // The control is 200 wide, so the label starts 5 past its right edge: x 330 gives a
            // box over 330 to 530 and a label at 535.
            l.Location = new Point(x + 205, y + 2);
            l.Text = label;
            c.Name = name;
            c.Location = new Point(x, y);
            c.Size = new Size(200, 27);
            box.Controls.Add(c);
            box.Controls.Add(l);
        }
    }
}
