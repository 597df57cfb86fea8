// Stand-in for the Vlc.DotNet library (Vlc.DotNet.Forms VlcControl, Vlc.DotNet.Core.Interops.Signatures
// MediaStates): a WinForms control that plays one media through LibVLCSharp and draws its video into the
// control's window. libvlc is loaded from VlcLibDirectory on Windows when that folder exists, otherwise
// the system's libvlc is used (on Linux: libvlc5 and the vlc plugins).
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using LibVLCSharp.Shared;
using Vlc.DotNet.Core.Interops.Signatures;

namespace Vlc.DotNet.Core.Interops.Signatures
{
    /// <summary>
    /// Player states, in the order and with the values of libvlc_state_t.
    /// </summary>
    public enum MediaStates
    {
        NothingSpecial = 0,
        Opening = 1,
        Buffering = 2,
        Playing = 3,
        Paused = 4,
        Stopped = 5,
        Ended = 6,
        Error = 7
    }
}

namespace Vlc.DotNet.Forms
{
    public class VlcLibDirectoryNeededEventArgs : EventArgs
    {
        public DirectoryInfo VlcLibDirectory { get; set; }
    }

    public class VlcControl : Control, ISupportInitialize
    {
        private LibVLC fLibVlc;
        private MediaPlayer fPlayer;
        private Media fMedia;

        public event EventHandler<VlcLibDirectoryNeededEventArgs> VlcLibDirectoryNeeded;

        /// <summary>
        /// Subtitle track shown with the media; -1 shows none.
        /// </summary>
        public int Spu { get; set; }

        public DirectoryInfo VlcLibDirectory { get; set; }

        /// <summary>
        /// libvlc command-line options; null takes the defaults of this platform.
        /// </summary>
        public string[] VlcMediaplayerOptions { get; set; }

        public static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (VlcLibDirectory == null && VlcLibDirectoryNeeded != null)
            {
                VlcLibDirectoryNeededEventArgs e = new VlcLibDirectoryNeededEventArgs();
                VlcLibDirectoryNeeded(this, e);
                VlcLibDirectory = e.VlcLibDirectory;
            }
            if (IsWindows && VlcLibDirectory != null && VlcLibDirectory.Exists)
                LibVLCSharp.Shared.Core.Initialize(VlcLibDirectory.FullName);
            else
                LibVLCSharp.Shared.Core.Initialize();

            fLibVlc = new LibVLC(VlcMediaplayerOptions ?? DefaultOptions());
            fPlayer = new MediaPlayer(fLibVlc);
            if (IsHandleCreated)
                SetVideoWindow();
        }

        /// <summary>
        /// Off Windows, the video outputs that use Xlib are left out, as WinForms shares the X display
        /// with them; without a sound card, the sound goes to PulseAudio if it runs, else nowhere,
        /// while the playback keeps its real pace.
        /// </summary>
        private static string[] DefaultOptions()
        {
            if (IsWindows)
                return new string[0];
            if (Directory.Exists("/dev/snd") && Directory.GetFiles("/dev/snd", "pcmC*p").Length > 0)
                return new[] { "--no-xlib" };
            return new[] { "--no-xlib", "--aout=pulse,adummy" };
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (fPlayer != null)
                SetVideoWindow();
        }

        private void SetVideoWindow()
        {
            if (IsWindows)
                fPlayer.Hwnd = Handle;
            else
                fPlayer.XWindow = (uint)Handle.ToInt64();
        }

        /// <summary>
        /// Loads a media (a file path or an MRL) with its libvlc options (":option"); an empty mrl
        /// closes the current media.
        /// </summary>
        public void SetMedia(string mrl, params string[] options)
        {
            fPlayer.Stop();
            fPlayer.Media = null;
            if (fMedia != null)
                fMedia.Dispose();
            fMedia = null;
            if (string.IsNullOrEmpty(mrl))
                return;

            fMedia = new Media(fLibVlc, mrl, mrl.Contains("://") ? FromType.FromLocation : FromType.FromPath, options);
            fMedia.AddOption(Spu < 0 ? ":no-spu" : ":sub-track=" + Spu);
            fPlayer.Media = fMedia;
        }

        public void Play()
        {
            if (fMedia != null)
                fPlayer.Play();
        }

        /// <summary>
        /// Pauses the playback (does not toggle).
        /// </summary>
        public void Pause()
        {
            fPlayer.SetPause(true);
        }

        public void Stop()
        {
            fPlayer.Stop();
        }

        /// <summary>
        /// Position in the media, in milliseconds (-1 when no media is open).
        /// </summary>
        public long Time
        {
            get { return fPlayer.Time; }
            set { fPlayer.Time = value; }
        }

        /// <summary>
        /// Length of the media in milliseconds, 0 when unknown.
        /// </summary>
        public long Length
        {
            get { return fMedia == null ? 0 : Math.Max(0, Math.Max(fPlayer.Length, fMedia.Duration)); }
        }

        public MediaStates State
        {
            get { return (MediaStates)fPlayer.State; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && fPlayer != null)
            {
                fPlayer.Stop();
                fPlayer.Dispose();
                if (fMedia != null)
                    fMedia.Dispose();
                fLibVlc.Dispose();
                fPlayer = null;
            }
            base.Dispose(disposing);
        }
    }
}
