using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Opens a part's real Form1, reaches its private controls and closes its modal boxes.
    static class Ui
    {
        public static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        // Runs the action and closes every box it opens, returning the text each box showed.
        public static List<string> Boxes(Action action)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add((box.Text + " " + string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)))).Trim());
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return shown;
        }

        // Counts the pixels near the given colour in the picture's rows from top to bottom.
        public static int Pixels(PictureBox picture, Color color, int top = 0, int bottom = int.MaxValue)
        {
            if (picture.Image == null) return 0;
            var bitmap = (Bitmap)picture.Image;
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = top; y < Math.Min(bottom, bitmap.Height); y++)
                {
                    Color c = bitmap.GetPixel(x, y);
                    if (Math.Abs(c.R - color.R) + Math.Abs(c.G - color.G) + Math.Abs(c.B - color.B) < 60) count++;
                }
            return count;
        }
    }
}
