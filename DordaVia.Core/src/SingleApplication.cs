using System.Threading;

namespace DordaVia
{
    // Keeps to one running copy of the program per machine: the first caller holds a named mutex
    // for the life of the process.
    public static class SingleApplication
    {
        private static Mutex _mutex;

        public static bool Run()
        {
            if (_mutex != null)
                return true;
            bool createdNew;
            Mutex mutex = new Mutex(true, "Global\\DordaVia.SingleApplication", out createdNew);
            if (!createdNew)
            {
                mutex.Close();
                return false;
            }
            _mutex = mutex;
            return true;
        }
    }
}
