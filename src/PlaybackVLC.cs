using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Vlc.DotNet.Forms;
using Vlc.DotNet.Core.Interops.Signatures;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Plays the project's media in the video preview control and keeps the playback position in
    /// seconds. While playing, the position runs on a clock set on libvlc's own time at each of its
    /// updates (libvlc gives it about every 250 ms), so it moves smoothly and reaches the end even
    /// when the audio output is a dummy one. At the end the playback waits there, paused: the
    /// media stays loaded, so the position can be moved back and the playback started again.
    /// </summary>
    public class PlaybackVLC
    {
        private readonly VlcControl fPlayer;
        private readonly Stopwatch fClock = new Stopwatch();
        private string fMediaPath = null;
        private double fReferenceDuration = 0;
        private double fMediaDuration = 0;
        // Position held while not playing, and the last position given while playing.
        private double fPosition = 0;
        // Position at which fClock was last restarted, and the libvlc time seen then.
        private double fClockOrigin = 0;
        private long fPlayerTime = 0;
        private bool fPlaying = false;
        private bool fAtTheEnd = false;

        public PlaybackVLC(VlcControl aPlayer)
        {
            fPlayer = aPlayer;
        }

        /// <summary>
        /// Loads a media, paused at its beginning. aReferenceDuration stands for the media's
        /// duration as long as libvlc does not give one.
        /// </summary>
        public void MediaFile(string aPath, TimeSpan aReferenceDuration)
        {
            fMediaPath = aPath;
            fReferenceDuration = aReferenceDuration.TotalSeconds;
            fMediaDuration = 0;
            fPosition = 0;
            fPlaying = false;
            fAtTheEnd = false;
            fPlayer.SetMedia(aPath, ":start-paused");
            fPlayer.Play();
            // Waits for the opening, so that the media's length is known.
            Stopwatch lWait = Stopwatch.StartNew();
            MediaStates lState = fPlayer.State;
            while (lState != MediaStates.Paused && lState != MediaStates.Playing && lState != MediaStates.Ended && lState != MediaStates.Error && lWait.ElapsedMilliseconds < 2000)
            {
                Thread.Sleep(5);
                lState = fPlayer.State;
            }
        }

        /// <summary>
        /// Plays from the current position; at the end, plays from the beginning.
        /// </summary>
        public void Play()
        {
            if (fMediaPath == null || fPlaying)
                return;
            bool lFromTheBeginning = fAtTheEnd;
            if (fAtTheEnd)
            {
                fAtTheEnd = false;
                fPosition = 0;
            }
            if (Reopen() || lFromTheBeginning)
                fPlayer.Time = (long)(fPosition * 1000);
            StartClock(fPosition);
            fPlaying = true;
            fPlayer.Play();
        }

        public void Pause()
        {
            if (!fPlaying)
                return;
            fPosition = CurrentPosition();
            fPlaying = false;
            fPlayer.Pause();
            // libvlc stops a few milliseconds apart from the clock: it is put on the clock's position.
            fPlayer.Time = (long)(fPosition * 1000);
        }

        /// <summary>
        /// Playback position in seconds. Setting it seeks, playing or not.
        /// </summary>
        public double Position_B
        {
            get { return CurrentPosition(); }
            set
            {
                if (fMediaPath == null)
                    return;
                fPosition = Math.Max(0, Math.Min(value, Duration_B));
                fAtTheEnd = false;
                Reopen();
                fPlayer.Time = (long)(fPosition * 1000);
                if (fPlaying)
                {
                    StartClock(fPosition);
                    fPlayer.Play();
                }
            }
        }

        /// <summary>
        /// Duration of the media in seconds, or the reference duration while libvlc gives none.
        /// </summary>
        public double Duration_B
        {
            get
            {
                long lLength = fMediaPath == null ? 0 : fPlayer.Length;
                if (lLength > 0)
                    fMediaDuration = lLength / 1000.0;
                return fMediaDuration > 0 ? fMediaDuration : fReferenceDuration;
            }
        }

        /// <summary>
        /// Playing, Paused (also while waiting at the end) or Stopped when no media is loaded.
        /// </summary>
        public MediaStates Status
        {
            get
            {
                if (fMediaPath == null)
                    return MediaStates.Stopped;
                CurrentPosition();
                return fPlaying ? MediaStates.Playing : MediaStates.Paused;
            }
        }

        /// <summary>
        /// True when the playback has reached the end of the media and waits there, paused.
        /// </summary>
        public bool IsWaitingAtTheEnd
        {
            get
            {
                CurrentPosition();
                return fAtTheEnd;
            }
        }

        /// <summary>
        /// Closes the media. The player writes no temporary file of its own in aTempFolder, so
        /// there is nothing there to delete.
        /// </summary>
        public void Free_Ressources(FileInfo aTempFolder)
        {
            fPlayer.SetMedia(string.Empty);
            fMediaPath = null;
            fPlaying = false;
            fAtTheEnd = false;
            fPosition = 0;
            fMediaDuration = 0;
        }

        private void StartClock(double aPosition)
        {
            fClockOrigin = aPosition;
            fPlayerTime = fPlayer.Time;
            fClock.Restart();
        }

        /// <summary>
        /// The position now. While playing, it follows the clock, set again on libvlc's time each time
        /// libvlc gives a new one, and never goes back; the end of the media ends the playback.
        /// </summary>
        private double CurrentPosition()
        {
            if (!fPlaying)
                return fPosition;

            long lTime = fPlayer.Time;
            if (lTime != fPlayerTime && lTime >= 0 && fPlayer.State == MediaStates.Playing)
            {
                fPlayerTime = lTime;
                fClockOrigin = lTime / 1000.0;
                fClock.Restart();
            }
            fPosition = Math.Max(fPosition, fClockOrigin + fClock.Elapsed.TotalSeconds);

            double lDuration = Duration_B;
            if (fPosition >= lDuration)
            {
                fPosition = lDuration;
                fPlaying = false;
                fAtTheEnd = true;
                if (fPlayer.State == MediaStates.Playing)
                    fPlayer.Pause();
            }
            return fPosition;
        }

        /// <summary>
        /// Opens the media again when libvlc has closed it (at its end, or after an error); it opens
        /// paused (":start-paused"), and the seek and play that follow are queued behind the opening.
        /// Returns true when it did.
        /// </summary>
        private bool Reopen()
        {
            MediaStates lState = fPlayer.State;
            if (lState != MediaStates.NothingSpecial && lState != MediaStates.Stopped && lState != MediaStates.Ended && lState != MediaStates.Error)
                return false;
            fPlayer.Stop();
            fPlayer.Play();
            return true;
        }
    }
}
