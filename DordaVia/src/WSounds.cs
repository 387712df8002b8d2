using System.Runtime.InteropServices;

namespace DordaVia
{
    public class WSounds
    {
        [DllImport("WinMM.dll", EntryPoint = "PlaySound")]
        public static extern bool PlaySound(string fname, int Mod, int flag); // cf. M$-help

        /// <summary>
        /// Flags combine with OR: SND_FILENAME | SND_ASYNC | SND_LOOP gives 0x20009, a file looping
        /// in the background.
        /// </summary>
        public int SND_ASYNC = 0x0001;  // play asynchronously
        public int SND_LOOP = 0x0008;  // play it in loop
        public int SND_FILENAME = 0x00020000; /* name is file name */ // cf. M$-help, search for "play"
        public int SND_PURGE = 0x0040;  // Anhalten: <file> = 'NULL'

        public void Play(string fname, int SoundFlags)
        {
            try
            {
                PlaySound(fname, 0, SoundFlags);
            }
            catch { }
        }

        public void StopPlay()
        {
            try
            {
                // A null name stops any sound currently playing.
                PlaySound(null, 0, SND_PURGE);
            }
            catch { }
        }
    }
}
