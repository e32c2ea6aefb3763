using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("solvinex.Tests")]
