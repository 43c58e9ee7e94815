// Stand-in for the Java runtime's exception classes that the Java side throws.
namespace java.lang
{
    /// <summary>
    /// Unlike Java's, this Throwable is a System.Exception, with any .NET exception as its cause.
    /// </summary>
    public class Throwable : System.Exception
    {
        public Throwable(string message = null, System.Exception cause = null) : base(message, cause) { }
    }

    public class Exception : Throwable
    {
        public Exception(string message = null, System.Exception cause = null) : base(message, cause) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message = null, System.Exception cause = null) : base(message, cause) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message = null, System.Exception cause = null) : base(message, cause) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message = null, System.Exception cause = null) : base(message, cause) { }
    }

    /// <summary>
    /// Java's ArithmeticException accepts no cause; this stub does.
    /// </summary>
    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException(string message = null, System.Exception cause = null) : base(message, cause) { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException(string message = null, System.Exception cause = null) : base(message, cause) { }
    }

    public class ArrayIndexOutOfBoundsException : RuntimeException
    {
        public ArrayIndexOutOfBoundsException(string message = null, System.Exception cause = null) : base(message, cause) { }
    }
}
