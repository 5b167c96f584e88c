using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Rentavel.Tests")]
