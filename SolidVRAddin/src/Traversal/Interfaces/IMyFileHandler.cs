/*
 * Declares calls to open a text output from a path, write to it with or without a newline, and
 * close it.
 */
namespace Traversal.Interfaces
{
    public interface IMyFileHandler
    {
        void Initializer(string path);
        void MyWriteLine(string toWrite);
        void MyWrite(string toWrite);
        void Closer();
    }
}
