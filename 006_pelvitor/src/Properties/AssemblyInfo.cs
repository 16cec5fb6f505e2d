using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Pelvitor.Tests")]
