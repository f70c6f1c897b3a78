// Stand-in for the GraphABC module: draws a 640x480 picture with System.Drawing, shown in a
// window on its own thread until closed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
  /// <summary>
  /// Draws into one shared 640x480 bitmap under a lock, then asks the window thread to repaint.
  /// __InitModule__ must run first, since it creates the bitmap and waits for the window to show.
  /// </summary>
  public class GraphABC
  {
    public static Color clRed = Color.Red, clYellow = Color.Yellow, clLime = Color.Lime, clBlue = Color.Blue;
    public static Bitmap Picture;
    static Form window;

    public static void __InitModule__()
    {
      Picture = new Bitmap(640, 480);
      var shown = new ManualResetEvent(false);
      new Thread(() =>
      {
        window = new Form { ClientSize = Picture.Size };
        window.Paint += (s, e) => { lock (Picture) e.Graphics.DrawImage(Picture, 0, 0); };
        window.Shown += (s, e) => shown.Set();
        Application.Run(window);
      }).Start();
      shown.WaitOne();
      Draw(g => g.Clear(Color.White));
    }

    static void Draw(Action<Graphics> draw)
    {
      lock (Picture)
        using (var g = Graphics.FromImage(Picture))
          draw(g);
      window.BeginInvoke((MethodInvoker)window.Invalidate);
    }

    public static void Circle(int x, int y, int r)
    {
      Draw(g => g.DrawEllipse(Pens.Black, x - r, y - r, 2 * r, 2 * r));
    }

    public static void Line(int x1, int y1, int x2, int y2)
    {
      Draw(g => g.DrawLine(Pens.Black, x1, y1, x2, y2));
    }

    // 4-connected: stops at diagonal lines.
    public static void FloodFill(int x, int y, Color c)
    {
      Draw(g =>
      {
        int old = Picture.GetPixel(x, y).ToArgb();
        var todo = new Stack<Point>();
        if (old != c.ToArgb())
          todo.Push(new Point(x, y));
        while (todo.Count > 0)
        {
          var p = todo.Pop();
          if (!new Rectangle(Point.Empty, Picture.Size).Contains(p) || Picture.GetPixel(p.X, p.Y).ToArgb() != old)
            continue;
          Picture.SetPixel(p.X, p.Y, c);
          foreach (int d in new[] { 1, -1 })
          {
            todo.Push(new Point(p.X + d, p.Y));
            todo.Push(new Point(p.X, p.Y + d));
          }
        }
      });
    }
  }
}
