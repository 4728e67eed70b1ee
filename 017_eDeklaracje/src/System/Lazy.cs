/*
 * A value computed lazily and shared across threads: the first read of Value runs the factory
 * under a lock and stores the result, and later reads return the stored value without taking the
 * lock.
 */
namespace System
{
    /// <summary>
    /// Wartość wyznaczana leniwie przy pierwszym odczycie
    /// </summary>
    public sealed class Lazy<T>
    {
        private readonly Func<T> createValue;
        private readonly object padlock = new object();
        private bool isValueCreated;
        private T value;

        public Lazy(Func<T> createValue)
        {
            if (createValue == null)
                throw new ArgumentNullException("createValue");
            this.createValue = createValue;
        }

        public T Value
        {
            get
            {
                if (!isValueCreated)
                {
                    lock (padlock)
                    {
                        // The second check stops a thread that waited on padlock from running the
                        // factory again; if the factory throws, the flag stays false and the next
                        // read retries.
                        if (!isValueCreated)
                        {
                            value = createValue();
                            isValueCreated = true;
                        }
                    }
                }
                return value;
            }
        }

        public bool IsValueCreated
        {
            get
            {
                lock (padlock)
                {
                    return isValueCreated;
                }
            }
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
