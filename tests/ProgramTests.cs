/*
 * Runs the program and its module setup, then checks colors read from the shared picture under its
 * lock, and checks the config dictionary.
 */
using System.Drawing;
using Xunit;
using G = GraphABC.GraphABC;

public class ProgramTests
{
  [Fact]
  public void MainDrawsCirclesAndDiamond()
  {
    L4_2task1.Program.Main();
    lock (G.Picture)
      foreach (var (x, y, c) in new[] { (100, 200, Color.Red), (500, 200, Color.Yellow), (300, 250, Color.Lime),
        (300, 150, Color.Blue), (300, 90, Color.White), (300, 310, Color.White) })
        Assert.Equal(c.ToArgb(), G.Picture.GetPixel(x, y).ToArgb());
  }

  [Fact]
  public void InitializeModulesAgainKeepsConfig()
  {
    Scenes.CirclePicture.InitializeModules();
    Scenes.CirclePicture.InitializeModules();
    // Two calls still leave two keys, so setting up again must not add entries.
    Assert.Equal(2, PABCSystem.PABCSystem.__CONFIG__.Count);
    Assert.Equal("ru-RU", PABCSystem.PABCSystem.__CONFIG__["full_locale"]);
  }
}
