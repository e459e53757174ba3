///////////////////////////////////////////////////////////
// Navigate.cs - collects the files of a directory tree  //
///////////////////////////////////////////////////////////

using System.IO;
using System.Collections.Generic;

namespace VisualStudioDemo
{
    public class Navigate
    {
        List<string> sources = new List<string>();

        //  Files in path matching pattern, then each subdirectory's.
        public void go(string path, string pattern)
        {
            sources.AddRange(Directory.GetFiles(path, pattern));
            foreach (string dir in Directory.GetDirectories(path))
                go(dir, pattern);
        }

        public List<string> getSources()
        {
            return sources;
        }
    }
}
