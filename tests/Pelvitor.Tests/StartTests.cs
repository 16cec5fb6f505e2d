using System;
using System.IO;
using Xunit;

namespace Pelvitor.Tests
{
  public class StartTests
  {
    [Fact]
    public void StartLoadsThePluginAndRunsItsActionsFromStandardInput()
    {
      TextReader input = Console.In;
      TextWriter output = Console.Out;
      var captured = new StringWriter();
      int finalized = TestPlugin.Finalized;
      try
      {
        BriteMex.MessageBox.CustomMessageBox = null;
        Console.SetIn(new StringReader("test::Polyline first\ntest::Box hello\nno::Such key\nlist\n"));
        Console.SetOut(captured);
        PelvitorEngine.Engine.Output = Console.WriteLine;
        int rc = pelvitor.Program.Main(new[] { typeof(TestPlugin).Assembly.Location });
        Assert.Equal(0, rc);
      }
      finally
      {
        Console.SetIn(input);
        Console.SetOut(output);
        PelvitorEngine.Engine.Output = Console.WriteLine;
      }
      string text = captured.ToString();
      Assert.Contains("plug-in TestPlugin 1.0 loaded", text);
      Assert.Contains("[message box, Information] hello", text);
      Assert.Contains("unknown action: no::Such", text);
      Assert.Contains(" DbPolyline layer=", text);
      Assert.Equal(finalized + 1, TestPlugin.Finalized);
    }
  }
}
