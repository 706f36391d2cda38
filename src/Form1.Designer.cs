using System.Drawing;
using System.Windows.Forms;

namespace ShapesApp
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
            InitializeShapes();
        }

        private void InitializeShapes()
        {
            Button square = new Button
            {
                Text = "",
                Width = 100,
                Height = 100,
                Location = new Point(100, 250)
            };
            this.Controls.Add(square);

            Button circle = new Button
            {
                Text = "",
                Width = 100,
                Height = 100,
                Location = new Point(100, 150)
            };
            circle.Paint += (sender, e) =>
            {
                using (SolidBrush brush = new SolidBrush(circle.BackColor))
                {
                    e.Graphics.FillEllipse(brush, 0, 0, circle.Width, circle.Height);
                }
            };
            this.Controls.Add(circle);

            Button triangle = new Button
            {
                Text = "",
                Width = 100,
                Height = 100,
                Location = new Point(100, 50)
            };
            triangle.Paint += (sender, e) =>
            {
                Point[] points = {
                    new Point(triangle.Width / 2, 0),
                    new Point(0, triangle.Height),
                    new Point(triangle.Width, triangle.Height)
                };
                using (SolidBrush brush = new SolidBrush(triangle.BackColor))
                {
                    e.Graphics.FillPolygon(brush, points);
                }
            };
            this.Controls.Add(triangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Form1";
        }
    }
}
