using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EkipConnect.Tests")]
[assembly: InternalsVisibleTo("EkipConnect.Scan.Tests")]
