/*
 * Draws a picture with GraphABC: a red circle and a yellow circle joined by a horizontal line,
 * with a rhombus between them split into a green lower triangle and a blue upper one. Main
 * initializes the modules, runs the empty Prepare step, draws, then finalizes the system module.
 */
namespace L4_2task1
{
  [ModuleInfoAttribute(4,"\x0010__RedirectIOMode\x0008GraphABC\x000APABCSystem\x000EPABCExtensions")]
  public class Program
  {
    public static void Main()
    {
      Scenes.CirclePicture.InitializeModules();
      Scenes.CirclePicture.Prepare();
      Scenes.CirclePicture.DrawScene();
      PABCSystem.PABCSystem.__FinalizeModule__();
    }
  }
}
namespace Scenes
{
  
  [ProgramModuleAttribute]
  public class CirclePicture
  {
    /// <summary>
    /// Set on the first InitializeModules call so later calls do nothing.
    /// </summary>
    public static bool initialized;
    
    public static void Shutdown()
    {
    }
    
    public static void DrawScene()
    {
      GraphABC.GraphABC.Circle(100,200,50);
      // The seed is the circle's centre, so the circle must be drawn first to bound the fill.
      GraphABC.GraphABC.FloodFill(100,200,GraphABC.GraphABC.clRed);
      GraphABC.GraphABC.Circle(500,200,50);
      GraphABC.GraphABC.FloodFill(500,200,GraphABC.GraphABC.clYellow);
      // Runs from the left circle's right edge (100+50=150) to the right circle's left edge
      // (500-50=450).
      GraphABC.GraphABC.Line(150,200,450,200);
      GraphABC.GraphABC.Line(150,200,300,300);
      GraphABC.GraphABC.Line(450,200,300,300);
      // The seed sits one pixel below the y=200 line, inside the lower triangle. The fill must
      // come after all three of its sides are drawn, or the green leaks into the rest of the
      // window.
      GraphABC.GraphABC.FloodFill(400,201,GraphABC.GraphABC.clLime);
      GraphABC.GraphABC.Line(150,200,300,100);
      GraphABC.GraphABC.Line(450,200,300,100);
      // One pixel above the y=200 line, inside the upper triangle closed by the two lines just
      // drawn.
      GraphABC.GraphABC.FloodFill(400,199,GraphABC.GraphABC.clBlue);
    }
    
    public static void InitializeModules()
    {
      if(!initialized)
        {
          initialized = true;
          PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
          PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
          __RedirectIOMode.__RedirectIOMode.__InitModule__();
          GraphABC.GraphABC.__InitModule__();
          PABCSystem.PABCSystem.__InitModule__();
          PABCExtensions.PABCExtensions.__InitModule__();
        }
    }
    
    public static void Prepare()
    {
    }
  }
  
  public class ProgramModuleAttribute : System.Attribute
  {
  }
}

public class ModuleInfoAttribute : System.Attribute
{
  public string Dependencies;
  public int count;
  
  public ModuleInfoAttribute(int count, string dependencies)
  {
    this.count = count;
    Dependencies = dependencies;
  }
}
