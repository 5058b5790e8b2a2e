// Stand-in for Crestron's SIMPL+ runtime: the Crestron.SimplSharp synchronisation classes the modules declare.
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// Empty in this stub, whereas Crestron's CCriticalSection provides Enter, Leave and TryEnter.
    /// </summary>
    public class CCriticalSection { }

    public class CEvent
    {
        readonly AutoResetEvent handle = new AutoResetEvent(false);
        public void Close() => handle.Dispose();
        public bool Reset() => handle.Reset();
        public bool Set() => handle.Set();
        public bool Wait(int timeOutInMs) => handle.WaitOne(timeOutInMs);
    }

    public class CMutex
    {
        readonly SemaphoreSlim handle = new SemaphoreSlim(1, 1);
        public void Close() => handle.Dispose();
        public void ReleaseMutex() => handle.Release();
        public bool WaitForMutex() { handle.Wait(); return true; }
    }
}
