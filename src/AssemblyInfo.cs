using System.Resources;
using System.Runtime.CompilerServices;
