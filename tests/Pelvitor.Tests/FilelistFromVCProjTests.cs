/*
 * Runs the FilelistFromVCProj tool's non-public static Main through reflection on a small project
 * file in a new temporary folder. It checks the return code and the file list that Main writes,
 * with each entry carrying the given path prefix.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace Pelvitor.Tests
{
  public class FilelistFromVCProjTests
  {
    [Fact]
    public void MainWritesHeaderAndCSharpSourcesWithPrefix()
    {
      string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
      string proj = Path.Combine(dir, "in.vcxproj"), list = Path.Combine(dir, "out.txt");
      File.WriteAllText(proj,
        "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><ItemGroup>" +
        "<ClInclude Include=\"a.h\" /><ClCompile Include=\"a.cpp\" /><ClCompile Include=\"b.C\" />" +
        "<Compile Include=\"c.cs\" /><None Include=\"d.h\" /></ItemGroup></Project>");

      var main = Assembly.Load("FilelistFromVCProj").GetType("FilelistFromVCProj.Program")
        .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
      object rc = main.Invoke(null, new object[] { new[] { proj, list, "-pathPrefix", "src\\" } });

      Assert.Equal(0, rc);
      // ClInclude a.h, ClCompile b.C (with an upper-case extension) and Compile c.cs are listed in
      // project order, each with the prefix; ClCompile a.cpp and None d.h are left out.
      Assert.Equal(new[] { "src\\a.h", "src\\b.C", "src\\c.cs" }, File.ReadAllLines(list));
    }
  }
}
