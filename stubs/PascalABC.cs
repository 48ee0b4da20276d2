// Stand-in for PascalABC.NET's runtime modules, with only the members that src/ calls; GraphABC draws with Windows Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
  public static class GraphABC
  {
    static Form form;
    static Bitmap picture;

    public static void __InitModule__()
    {
      var shown = new ManualResetEvent(false);
      new Thread(() =>
      {
        form = new Form();
        Resize(640, 480);
        form.Load += (sender, e) => shown.Set();
        Application.Run(form);
      }).Start();
      shown.WaitOne();
    }

    static void Resize(int width, int height)
    {
      picture = new Bitmap(width, height);
      using (var g = Graphics.FromImage(picture))
        g.Clear(Color.White);
      form.ClientSize = picture.Size;
      form.BackgroundImage = picture;
    }

    public static void SetWindowWidth(int width)
    {
      form.Invoke((MethodInvoker)(() => Resize(width, picture.Height)));
    }

    public static void SetWindowHeight(int height)
    {
      form.Invoke((MethodInvoker)(() => Resize(picture.Width, height)));
    }

    public static void Line(int x1, int y1, int x2, int y2)
    {
      form.Invoke((MethodInvoker)(() =>
      {
        using (var g = Graphics.FromImage(picture))
          g.DrawLine(Pens.Black, x1, y1, x2, y2);
        form.Invalidate();
      }));
    }
  }
}

namespace PABCSystem
{
  public static class PABCSystem
  {
    public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

    public static void Sleep(int milliseconds)
    {
      Thread.Sleep(milliseconds);
    }

    public static void __InitModule__()
    {
    }

    public static void __FinalizeModule__()
    {
    }
  }
}

namespace PABCExtensions
{
  public static class PABCExtensions
  {
    public static void __InitModule__()
    {
    }
  }
}

namespace __RedirectIOMode
{
  public static class __RedirectIOMode
  {
    public static void __InitModule__()
    {
    }
  }
}
