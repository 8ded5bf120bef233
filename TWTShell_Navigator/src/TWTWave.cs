/*
 * Plays WAV data that the shell returns as a stream for a TSF name. A SoundPlayer owns that stream
 * until Dispose. PlayStockWave turns an enum member into such a name, and Play makes a sound only
 * after Open has succeeded.
 */
using System;
using System.IO;
using System.Media;
using TWTShell = VelriRen.BRIDENIAShell;

namespace TWTShell_Navigator
{
    /// <summary>
    /// A wave sound the shell holds under a TSF name (such as //TWTSHELL/BEAVIS); the stock waves
    /// are the shell's own, under //TWTSHELL/.
    /// </summary>
    internal sealed class TWTWave : IDisposable
    {
        public enum StockWaves
        {
            PageForwardTap,
        }

        private SoundPlayer m_Player;

        public bool Open(string tsfName)
        {
            // Reopening first releases the previous player and its stream, so the old stream is
            // not left open.
            Dispose();
            Stream stream = TWTShell.GetStreamFromSupportedUrl(tsfName);
            if (stream == null)
            {
                return false;
            }
            m_Player = new SoundPlayer(stream);
            return true;
        }

        public void Play()
        {
            if (m_Player != null)
            {
                m_Player.Play();
            }
        }

        /// <summary>
        /// PageForwardTap becomes //TWTSHELL/PAGEFORWARDTAP; a failed Open plays nothing.
        /// </summary>
        public static void PlayStockWave(StockWaves wave)
        {
            TWTWave w = new TWTWave();
            if (w.Open("//TWTSHELL/" + wave.ToString().ToUpperInvariant()))
            {
                w.Play();
            }
        }

        public void Dispose()
        {
            // m_Player is set to null, so a second call does nothing.
            if (m_Player != null)
            {
                m_Player.Stream.Dispose();
                m_Player.Dispose();
                m_Player = null;
            }
        }
    }
}
