/*
 * Runs the console entry point on the sample plug-in's assembly with three command lines fed
 * through standard input, captures standard output, and checks the load report, the listing of
 * actions and tools, and the reply to each line. The console streams and static hooks are restored
 * in finally, even when Main throws.
 */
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
      try
      {
        // A known action with nothing selected, a select with no valid handle, which draws the
        // usage line, and an unknown key, of which only the first word is echoed back.
        Console.SetIn(new StringReader("brametra::SamplePlugin::CustomDataAccess\nselect abc\nno::Such key\n"));
        Console.SetOut(captured);
        PelvitorEngine.Engine.Output = Console.WriteLine;
        int rc = pelvitor.Program.Main(new[] { typeof(SamplePlugin.SamplePlugin).Assembly.Location });
        // Main returns 0 even though one input line named an unknown action.
        Assert.Equal(0, rc);
      }
      finally
      {
        Console.SetIn(input);
        Console.SetOut(output);
        PelvitorEngine.Engine.Output = Console.WriteLine;
        BriteMex.MessageBox.CustomMessageBox = null;
      }
      string text = captured.ToString();
      Assert.Contains("plug-in SamplePlugin 1.1.0 loaded", text);
      Assert.Contains("action brametra::SamplePlugin::DiceTable", text);
      Assert.Contains("tool brametra::SamplePlugin::DrawGrid", text);
      Assert.Contains("CustomMessageBox: Please select an Article created by this Plugin", text);
      Assert.Contains("usage: select all|none|HANDLE...", text);
      Assert.Contains("unknown action: no::Such", text);
    }
  }
}
