/*
 * Checks that Form1 opens an 800x450 client area holding exactly three 100-pixel buttons at y 50,
 * 150 and 250, then renders buttons offscreen and samples single pixels to tell the bordered
 * square from the filled circle and triangle.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ShapesApp.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void WindowShowsThreeShapeButtons()
        {
            using (var form = new Form1())
            {
                Assert.Equal("Form1", form.Text);
                Assert.Equal(new Size(800, 450), form.ClientSize);
                // Keys buttons by top edge; ToDictionary throws if two share a Y.
                var buttons = form.Controls.OfType<Button>().ToDictionary(b => b.Location.Y);
                // Counting all controls, not just buttons, rules out extra children.
                Assert.Equal(3, form.Controls.Count);
                foreach (int y in new[] { 50, 150, 250 })
                    Assert.Equal(new Rectangle(100, y, 100, 100), buttons[y].Bounds);

                Button triangle = buttons[50], circle = buttons[150], square = buttons[250];
                // The square keeps its border where the circle and triangle are filled.
                Assert.NotEqual(square.BackColor.ToArgb(), Render(square, 0, 50));
                Assert.NotEqual(square.BackColor.ToArgb(), Render(square, 50, 99));
                // Point (0,50) is the left edge's midpoint, (50,99) the bottom edge's midpoint.
                Assert.Equal(circle.BackColor.ToArgb(), Render(circle, 0, 50));
                Assert.Equal(triangle.BackColor.ToArgb(), Render(triangle, 50, 99));
            }
        }

        /// <summary>
        /// Returns one pixel's ARGB so colours compare as plain integers.
        /// </summary>
        static int Render(Button button, int x, int y)
        {
            using (var bitmap = new Bitmap(button.Width, button.Height))
            {
                button.DrawToBitmap(bitmap, new Rectangle(Point.Empty, button.Size));
                return bitmap.GetPixel(x, y).ToArgb();
            }
        }
    }
}
