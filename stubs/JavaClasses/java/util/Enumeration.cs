// Stand-in for Java's java.util.Enumeration, with a simple implementation over a .NET sequence.
using System.Collections;

namespace java.util
{
    public interface Enumeration
    {
        bool hasMoreElements();
        object nextElement();
    }

    public class SequenceEnumeration : Enumeration
    {
        readonly IEnumerator items;
        bool more;

        public SequenceEnumeration(IEnumerable items)
        {
            this.items = items.GetEnumerator();
            more = this.items.MoveNext();
        }

        public bool hasMoreElements() => more;

        public object nextElement()
        {
            if (!more)
                throw new NoSuchElementException();
            object current = items.Current;
            more = items.MoveNext();
            return current;
        }
    }

    public class NoSuchElementException : java.lang.RuntimeException
    {
        public NoSuchElementException(string message = null) : base(message) { }
    }
}
