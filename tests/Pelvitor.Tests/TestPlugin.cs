using BriteMex;

namespace Pelvitor.Tests
{
  /// <summary>
  /// A plug-in for the tests: it registers two actions, and the start runs them like any plug-in's.
  /// </summary>
  public class TestPlugin : BriteMex.Plugin
  {
    public static int Finalized;

    public override string PelvitorGetGlobalIdentifier() { return "PelvitorTests"; }
    public override string PelvitorGetName() { return "TestPlugin"; }
    public override string PelvitorGetVendor() { return "Tests"; }
    public override string PelvitorGetDescription() { return "test plug-in"; }
    public override string PelvitorGetVersion() { return "1.0"; }

    public override bool PelvitorInitialize(string pPluginPath)
    {
      PelvitorActions.RegisterAction("test::Polyline");
      PelvitorActions.RegisterAction("test::Box");
      return true;
    }

    public override void PelvitorFinalize()
    {
      Finalized++;
    }

    public override void PelvitorAction(string pActionKey, string pArguments)
    {
      if (pActionKey == "test::Polyline")
      {
        var polyline = new DbPolyline(Document.ModelSpace);
        polyline.CustomData.Set("note", pArguments);
      }
      else if (pActionKey == "test::Box")
      {
        MessageBox.Show(MessageBox.Icon.Information, pArguments);
      }
    }

    public DocumentManager Doc { get { return Document; } }
    public IArticleManager Articles { get { return PelvitorArticles; } }
  }
}
