// Stand-in assembly attribute: the tests fill the in-process server's address space as a machine would.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("tests")]
