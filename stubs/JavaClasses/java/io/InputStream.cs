// Stand-in for Java's java.io.InputStream, over a .NET Stream.
namespace java.io
{
    public class InputStream
    {
        public readonly System.IO.Stream stream;

        public InputStream(System.IO.Stream stream) { this.stream = stream; }
    }
}
