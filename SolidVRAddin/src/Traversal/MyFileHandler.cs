/*
 * A thin text writer over one file. Initializer opens it, each write flushes at once and Closer
 * closes it, so calls must follow that order.
 */
using System.IO;
using Traversal.Interfaces;

namespace Traversal
{
    public class MyFileHandler : IMyFileHandler
    {
        private StreamWriter _sw;
        private FileStream _fs;

        public void Initializer(string path)
        {
            // FileMode.Create truncates any existing file at this path.
            _fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            _sw = new StreamWriter(_fs);
        }
        public void MyWriteLine(string toWrite)
        {
            _sw.WriteLine(toWrite);
            // Flushing after each call keeps the file up to date even if Closer is never reached.
            _sw.Flush();
        }

        public void MyWrite(string toWrite)
        {
            _sw.Write(toWrite);
            _sw.Flush();
        }

        public void Closer()
        {
            // Closing the StreamWriter also closes the FileStream beneath it.
            _sw.Close();
        }
    }
}
