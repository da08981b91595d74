using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EkipConnect.Tests")]
