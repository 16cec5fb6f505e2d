[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Pelvitor.Tests")]
