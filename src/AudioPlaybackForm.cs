using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LibVLCSharp.Shared;
using NAudio.Wave;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Prepares a media file for the editor with libvlc: its sound is decoded into the temporary
    /// WAV, whose peaks make the peak file (.pk2) beside the media, and a proxy file (lower video
    /// resolution, or sound only) is transcoded beside it when asked. The work starts on Shown on
    /// a worker thread; the form closes itself, with OK when everything was written.
    /// </summary>
    public partial class AudioPlaybackForm : Form
    {
        public enum TypesOfError
        {
            NONE = 0,
            UNSUPPORTED = 1,
            FORCE_TO_ABORT = 2,
            PROCESS_FAILED = 3
        }

        // The proxy keeps the media's name: "clip.mov" gives "clip.proxy.mp4".
        private const string ProxyExtension = ".proxy.mp4";

        // The sound is always decoded to stereo at 44.1 kHz, the rate the peaks are counted in.
        private const string DecodedAudioFormat = "channels=2,samplerate=44100";

        private DirectoryInfo fVlcLibDirectory;
        private string fTmpWavePath;
        private TypeOfProxyValue fProxySetting;
        private bool fProxyAllowed;
        private TypesOfError fErrorStatus = TypesOfError.NONE;

        // Shared with the worker thread: the cancel request, the end of a transcoding, its
        // position (0 to 1) and the end of the work.
        private volatile bool fAbort = false;
        private ManualResetEvent fTranscodeEnded = new ManualResetEvent(false);
        private volatile float fProgress = 0;
        private volatile bool fProxyInProgress = false;
        private volatile bool fWorkDone = false;

        public AudioPlaybackForm(DirectoryInfo aVlcLibDirectory, string aTmpWavePath, TypeOfProxyValue aProxySetting, bool aProxyAllowed)
        {
            InitializeComponent();

            fVlcLibDirectory = aVlcLibDirectory;
            fTmpWavePath = aTmpWavePath;
            fProxySetting = aProxySetting;
            fProxyAllowed = aProxyAllowed;

            this.Text = TextStrings.StringAudioPlayBackWindow01;
            this.labelStatus.Text = TextStrings.StringAudioPlayBackWindow03;
            this.ButtonCancel.Text = TextStrings.StringPropertiesWindow09;
        }

        public string AudioVideoFilePath { get; set; }

        public TypesOfError Error_Status
        {
            get { return fErrorStatus; }
        }

        /// <summary>
        /// The peaks are counted at the rate the sound was decoded to, whatever the media's own.
        /// </summary>
        public SampleRateOfFile Media_SampleRate
        {
            get { return SampleRateOfFile.SAMPLERATE44; }
        }

        public string ProxyFileExtensionName
        {
            get { return ProxyExtension; }
        }

        private void AudioPlaybackForm_Shown(object sender, EventArgs e)
        {
            Thread lWorkThread = new Thread(DoTheWork);
            lWorkThread.IsBackground = true;
            lWorkThread.Start();
            timerProgress.Enabled = true;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ButtonCancel.Enabled = false;
            fAbort = true;
            fTranscodeEnded.Set();
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            progressBarMain.Value = (int)(Math.Min(Math.Max(fProgress, 0f), 1f) * progressBarMain.Maximum);
            if (fProxyInProgress)
            {
                labelStatus.Text = TextStrings.StringAudioPlayBackWindow04;
            }

            if (fWorkDone)
            {
                timerProgress.Enabled = false;
                this.DialogResult = (fErrorStatus == TypesOfError.NONE) ? DialogResult.OK : DialogResult.Cancel;
            }
        }

        private void DoTheWork()
        {
            try
            {
                VLCTools.InitializeLibVlc(fVlcLibDirectory.FullName);
                using (LibVLC lLibVLC = new LibVLC())
                {
                    File.Delete(fTmpWavePath);
                    long lDurationMs = Transcode(lLibVLC, "#transcode{vcodec=none,acodec=s16l," + DecodedAudioFormat + "}:std{access=file,mux=wav,dst=\"" + fTmpWavePath + "\"}", true);
                    bool lHasSound = File.Exists(fTmpWavePath) && (new FileInfo(fTmpWavePath).Length > 44);

                    // Media of unknown length take the length of their decoded sound.
                    if (lDurationMs <= 0 && lHasSound)
                    {
                        using (WaveFileReader lReader = new WaveFileReader(fTmpWavePath))
                        {
                            lDurationMs = (long)lReader.TotalTime.TotalMilliseconds;
                        }
                    }

                    if (fAbort)
                    {
                        fErrorStatus = TypesOfError.FORCE_TO_ABORT;
                    }
                    else if (lDurationMs <= 0)
                    {
                        fErrorStatus = TypesOfError.UNSUPPORTED;
                    }
                    else
                    {
                        WritePeakFile(lDurationMs, lHasSound);
                        if (fProxyAllowed && fProxySetting != TypeOfProxyValue.None && fProxySetting != TypeOfProxyValue.Unkown)
                        {
                            MakeProxyFile(lLibVLC);
                        }
                    }
                }
            }
            catch (Exception)
            {
                fErrorStatus = fAbort ? TypesOfError.FORCE_TO_ABORT : TypesOfError.PROCESS_FAILED;
            }
            fWorkDone = true;
        }

        /// <summary>
        /// Plays the media through the stream output aSout, as fast as libvlc decodes it, until
        /// its end, an error or Cancel. Returns the media's length in milliseconds, 0 when
        /// unknown, -1 on error.
        /// </summary>
        private long Transcode(LibVLC aLibVLC, string aSout, bool aSoundOnly)
        {
            bool lError = false;
            long lLength;

            using (Media lMedia = new Media(aLibVLC, AudioVideoFilePath, FromType.FromPath))
            {
                lMedia.AddOption(":sout=" + aSout);
                if (aSoundOnly)
                {
                    lMedia.AddOption(":no-sout-video");
                }

                using (MediaPlayer lPlayer = new MediaPlayer(lMedia))
                {
                    lPlayer.EndReached += (s, e) => fTranscodeEnded.Set();
                    lPlayer.EncounteredError += (s, e) => { lError = true; fTranscodeEnded.Set(); };
                    lPlayer.PositionChanged += (s, e) => fProgress = e.Position;

                    fProgress = 0;
                    fTranscodeEnded.Reset();
                    lPlayer.Play();
                    // A Cancel made before the Reset is seen here.
                    if (!fAbort)
                    {
                        fTranscodeEnded.WaitOne();
                    }
                    lPlayer.Stop();
                }
                lLength = lError ? -1 : lMedia.Duration;
            }
            return lLength;
        }

        /// <summary>
        /// The peak file: "PEAK", the version, the duration (four Int16: hours, minutes, seconds,
        /// milliseconds at byte 26), then from byte 34 one pair of bytes (left and right peak,
        /// 0-255) for every SamplePerPixelMinRef samples of the duration. libvlc does not write
        /// the last block of sound, so the pairs missing at the end stay at 0.
        /// </summary>
        private void WritePeakFile(long aDurationMs, bool aHasSound)
        {
            int lHeaderLength = (int)PeakFileHeaderLenght.HL_PK2;
            int lNumberOfPairs = (int)Math.Ceiling(aDurationMs * (int)Media_SampleRate / 1000.0 / MainForm.SamplePerPixelMinRef);
            byte[] lPeakData = new byte[lHeaderLength + (2 * lNumberOfPairs)];
            TimeSpan lDuration = TimeSpan.FromMilliseconds(aDurationMs);

            Encoding.ASCII.GetBytes("PEAK" + MainForm.FileProjectVersion01).CopyTo(lPeakData, 0);
            BitConverter.GetBytes((Int16)lDuration.Hours).CopyTo(lPeakData, 26);
            BitConverter.GetBytes((Int16)lDuration.Minutes).CopyTo(lPeakData, 28);
            BitConverter.GetBytes((Int16)lDuration.Seconds).CopyTo(lPeakData, 30);
            BitConverter.GetBytes((Int16)lDuration.Milliseconds).CopyTo(lPeakData, 32);

            if (aHasSound)
            {
                using (WaveFileReader lReader = new WaveFileReader(fTmpWavePath))
                {
                    ISampleProvider lSamples = lReader.ToSampleProvider();
                    int lChannels = lReader.WaveFormat.Channels;
                    float[] lBuffer = new float[(int)MainForm.SamplePerPixelMinRef * lChannels];
                    int lIndex = lHeaderLength;
                    int lRead;

                    while (lIndex < lPeakData.Length && (lRead = lSamples.Read(lBuffer, 0, lBuffer.Length)) > 0)
                    {
                        float lLeft = 0;
                        float lRight = 0;
                        for (int i = 0; i < lRead; i += lChannels)
                        {
                            lLeft = Math.Max(lLeft, Math.Abs(lBuffer[i]));
                            lRight = Math.Max(lRight, Math.Abs(lBuffer[i + lChannels - 1]));
                        }
                        lPeakData[lIndex++] = (byte)(Math.Min(lLeft, 1f) * 255);
                        lPeakData[lIndex++] = (byte)(Math.Min(lRight, 1f) * 255);
                    }
                }
            }

            File.WriteAllBytes(Path.ChangeExtension(AudioVideoFilePath, MainForm.peak_extension), lPeakData);
        }

        /// <summary>
        /// H.264 scaled to the setting's number of lines, or no video for Audio, with AAC sound,
        /// in MP4. A proxy left unfinished by an error or Cancel is deleted.
        /// </summary>
        private void MakeProxyFile(LibVLC aLibVLC)
        {
            string lProxyPath = Path.ChangeExtension(AudioVideoFilePath, ProxyExtension);
            bool lSoundOnly = (fProxySetting == TypeOfProxyValue.Audio);
            string lVideo = lSoundOnly ? "vcodec=none" : "vcodec=h264,venc=x264{preset=ultrafast},height=" + ((int)fProxySetting).ToString();

            fProxyInProgress = true;
            File.Delete(lProxyPath);
            long lResult = Transcode(aLibVLC, "#transcode{" + lVideo + ",acodec=mp4a,ab=128," + DecodedAudioFormat + "}:std{access=file,mux=mp4,dst=\"" + lProxyPath + "\"}", lSoundOnly);
            if (fAbort)
            {
                fErrorStatus = TypesOfError.FORCE_TO_ABORT;
            }
            if (fAbort || lResult < 0)
            {
                File.Delete(lProxyPath);
            }
        }
    }
}
