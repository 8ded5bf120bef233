// Stand-in for the shell's library initializer, which the native host creates for each domain
// that runs the .NET half.
using System;

namespace WelvoVan
{
    public class WelvoVanraryInitializer
    {
    }
}
