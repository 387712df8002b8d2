using System.Runtime.CompilerServices;

// The desktop program reads the shared string and image resources through DordaVia.Properties.Resources.
[assembly: InternalsVisibleTo("DordaVia")]
