// Stand-in assembly attribute: the stand-in client's in-process server fills the namespace table.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Opc.Ua.Client")]
