using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Veldatra.Tests")]
