using BriteMex;

namespace Pelvitor.Tests
{
  /// <summary>
  /// A bare plug-in for the tests, through which they reach the document and the article manager
  /// that BriteMex creates for every plug-in.
  /// </summary>
  public class TestPlugin : BriteMex.Plugin
  {
    public override string PelvitorGetGlobalIdentifier() { return "PelvitorTests"; }
    public override string PelvitorGetName() { return "TestPlugin"; }
    public override string PelvitorGetVendor() { return "Tests"; }
    public override string PelvitorGetDescription() { return "test plug-in"; }
    public override string PelvitorGetVersion() { return "1.0"; }

    public DocumentManager Doc { get { return Document; } }
    public IArticleManager Articles { get { return PelvitorArticles; } }
  }
}
