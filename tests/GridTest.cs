/*
 * Runs Main and the grid drawer's InitModule, then checks that the locale is "ru" and that the
 * first form's 600 by 600 bitmap has the expected black and white pixels.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class GridTest
{
  [Fact]
  public void MainDrawsTheGridInAWindowThatStaysOpen()
  {
    a.Program.Main();
    GridDemo.GridDrawer.InitModule();
    Assert.Equal("ru", PABCSystem.PABCSystem.__CONFIG__["locale"]);
    var form = Application.OpenForms[0];
    // The bitmap is read and the form closed on the form's own thread, through Invoke.
    form.Invoke((MethodInvoker)(() =>
    {
      var picture = (Bitmap)form.BackgroundImage;
      Assert.Equal(new Size(600, 600), picture.Size);
      Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(30, 15).ToArgb());
      Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(15, 570).ToArgb());
      Assert.Equal(Color.White.ToArgb(), picture.GetPixel(45, 45).ToArgb());
      form.Close();
    }));
  }
}
