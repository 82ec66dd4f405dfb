using System;

namespace CommonLib.Services
{
    /// <summary>
    /// A service connection; disposing it closes the channel.
    /// </summary>
    public class ServiceChannel<T> : IDisposable
    {
        public T Channel { get; private set; }

        public ServiceChannel(T channel)
        {
            Channel = channel;
        }

        public void Dispose()
        {
            (Channel as IDisposable)?.Dispose();
        }
    }
}
