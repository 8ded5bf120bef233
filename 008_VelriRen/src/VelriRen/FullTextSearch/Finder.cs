using System;

namespace VelriRen.FullTextSearch.Version1
{
    public class Finder : IDisposable
    {
        public Finder(string indexFolder)
        {
        }

        public void Dispose()
        {
        }
    }
}
