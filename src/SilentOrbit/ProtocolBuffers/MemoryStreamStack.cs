/*
 * Hands out MemoryStream objects through Pop and takes them back through Push; it is also
 * disposable.
 */
using System;
using System.IO;

namespace SilentOrbit.ProtocolBuffers
{
    public interface MemoryStreamStack : IDisposable
    {
        MemoryStream Pop();

        void Push(MemoryStream stream);
    }
}
