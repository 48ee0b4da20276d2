/*
 * Draws a 600 by 600 pixel grid in a GraphABC window, adding one vertical and one horizontal line
 * every 30 pixels with a pause after each pair. InitModule must run before DrawGrid; it registers
 * locale settings and initializes the libraries once. DrawGrid keeps its position in the static
 * field x.
 */
using System;
using GraphABC;

namespace GridDemo
{
  [ModuleSource]
  public class GridDrawer
  {
    public static int x;
    public static bool __module_initialized__ = false;

    public static void Initialize()
    {
    }

    public static void DrawGrid()
    {
      GraphABC.GraphABC.SetWindowWidth(600);
      GraphABC.GraphABC.SetWindowHeight(600);
      GridDrawer.x = 0;
      // Starting at 30 skips the edge lines at 0, so 20 pairs are drawn, at 30 through 600, with
      // about 1.2 seconds of pauses.
      GridDrawer.x = 30;
      if (GridDrawer.x <= 600)
      {
        while (true)
        {
          if (GridDrawer.x % 30 == 0)
          {
            GraphABC.GraphABC.Line(GridDrawer.x, 0, GridDrawer.x, 600);
            GraphABC.GraphABC.Line(0, GridDrawer.x, 600, GridDrawer.x);
            PABCSystem.PABCSystem.Sleep(60);
          }
          if (GridDrawer.x >= 600)
            break;
          GridDrawer.x++;
        }
      }
    }

    public static void InitModule()
    {
      // Repeated calls return here, so the config keys are added once.
      if (GridDrawer.__module_initialized__)
        return;
      GridDrawer.__module_initialized__ = true;
      PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
      PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
      __RedirectIOMode.__RedirectIOMode.__InitModule__();
      GraphABC.GraphABC.__InitModule__();
      PABCSystem.PABCSystem.__InitModule__();
      PABCExtensions.PABCExtensions.__InitModule__();
    }

    public static void FinalizeModule()
    {
    }

    public GridDrawer()
    {
    }
  }

  public class ModuleSourceAttribute : System.Attribute
  {
    public ModuleSourceAttribute()
    {
    }
  }
}

public class ModuleInfoAttribute : System.Attribute
{
  public string ModuleNames;
  public int count;

  public ModuleInfoAttribute(int count, string moduleNames)
  {
    this.count = count;
    this.ModuleNames = moduleNames;
  }
}
