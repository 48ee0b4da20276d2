/*
 * Runs the grid module's setup, its empty finalizer, the drawing, then the system library's
 * finalization, in that order.
 */
namespace a
{
  [ModuleInfo(4, "\u0010__RedirectIOMode\u0008GraphABC\nPABCSystem\u000EPABCExtensions")]
  public class Program
  {
    public static void Main()
    {
      GridDemo.GridDrawer.InitModule();
      GridDemo.GridDrawer.FinalizeModule();
      GridDemo.GridDrawer.DrawGrid();
      PABCSystem.PABCSystem.__FinalizeModule__();
    }

    public Program()
    {
    }
  }
}
