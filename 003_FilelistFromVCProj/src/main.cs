/*
 * Reads an MSBuild-style project XML file and writes the Include path of each header, .C and .cs
 * item to an ASCII text file, one per line, each optionally prefixed. Main loads the project
 * through the constructor and then calls writeListOfSourceFiles.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace FilelistFromVCProj
{
    class VCProjectFile
    {
      // Read the .vcxproj source file.
      private XmlDocument mDocument;
      public VCProjectFile(String pPath)
      {
        mDocument = new XmlDocument();
        // With no resolver, external DTDs or entities referenced by the file are not fetched.
        mDocument.XmlResolver = null;
        mDocument.Load(pPath);
      }

      public void writeListOfSourceFiles(String pPath, String pPathPrefix)
      {
        FileStream outStream = new FileStream(pPath, FileMode.Create);
        StreamWriter writer = new StreamWriter(outStream, Encoding.ASCII);

      // local-name() matches these elements whatever their XML namespace, and the union yields
      // them in document order.
      XmlNodeList nodeList =
      mDocument.SelectNodes("//*[local-name()='ClInclude'][@Include] | \r\n" +
                                "                  //*[local-name()='ClCompile'][@Include] | \r\n" +
                                "                  //*[local-name()='Compile'][@Include]");
      foreach (XmlElement element in nodeList)
      {
        String include = element.GetAttribute("Include");
        // For example, "a.cpp" is skipped while "b.h" is written.
        if (include.EndsWith(".h") || include.EndsWith(".C") || include.EndsWith(".cs"))
        {
          writer.WriteLine(pPathPrefix + include);
        }
      }
      writer.Flush();
      writer.Close();
      outStream.Close();
    }
  }

  class Program
  {
    static int Main(string[] args) {
      String inPath = args[0];
      String outPath = args[1];
      String pathPrefix = "";
      // A prefix is used only when the flag and its value are the third and fourth arguments.
      if (args.Length >= 4 && args[2] == "-pathPrefix")
      {
        pathPrefix = args[3];
      }
      VCProjectFile projectFile = new VCProjectFile(inPath);
      projectFile.writeListOfSourceFiles(outPath, pathPrefix);
      return 0;
    }
  }
}
