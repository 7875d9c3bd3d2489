using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PayloadManagerX.Tests")]
