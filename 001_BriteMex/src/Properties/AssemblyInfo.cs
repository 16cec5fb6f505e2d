using System.Runtime.CompilerServices;

// The host reports to BriteMex what its windows do (e.g. the size of a view).
[assembly: InternalsVisibleTo("pelvitor")]
[assembly: InternalsVisibleTo("Pelvitor.Tests")]
