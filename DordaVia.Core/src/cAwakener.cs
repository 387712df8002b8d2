/*
 * Lets one process make another run a callback through a named system semaphore. Listen creates
 * the semaphore with count 0 and maximum 1, then starts a thread-pool loop that blocks on it and
 * calls the delegate after each release. Wakeup opens the same name and releases it, so several
 * wakeups sent before the loop runs merge into one call.
 */
using System;
using System.Threading;

namespace DordaVia
{
    [Serializable()]
    public class cAwakener
    {
        public enum Signal
        {
            ShowDataService
        }
        
        public delegate void dlgWakeup();
        private dlgWakeup _dlg;
        private Semaphore _smp;

        private static string SignalName(Signal signal)
        {
            return (string.Format("IndigoTrack.{0}", signal));
        }

        public static void Listen(Signal signal, dlgWakeup dlg)
        {
            cAwakener awakener = new cAwakener(new Semaphore(0, 1, SignalName(signal)), dlg);
        }

        public static void Wakeup(Signal signal)
        {
            // OpenExisting throws if no Listen has created a semaphore under this name yet.
            Semaphore smp = Semaphore.OpenExisting(SignalName(signal));
            try
            {
                smp.Release();
            }
            catch (SemaphoreFullException)
            {
                // A wakeup is already pending; this one collapses into it.
            }
        }

        private cAwakener(Semaphore smp, dlgWakeup dlg)
        {
            this._dlg = dlg;
            this._smp = smp;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this._ListenWakeUp));
        }

        private void _ListenWakeUp(object o)
        {
            while (true)
            {
                // An exception from the callback is swallowed, so the loop keeps waiting for the
                // next wakeup.
                try
                {
                    this._smp.WaitOne();
                    this._dlg();
                }
                catch
                {
                }
            }
        }
    }
}
