using System;
using System.IO;
using System.Text;
using LibVLCSharp.Shared;
using Vlc.DotNet.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Reads the codecs, picture size, frame rate, channels and sample rate of a media file from the
    /// tracks that libvlc finds when it parses the file. The first video and the first audio track
    /// are taken.
    /// </summary>
    public class VLCTools
    {
        public TypesOfVLCToolsStates State { get; private set; }

        /// <summary>Four-character code of the video codec (e.g. "h264"), "" when there is no video.</summary>
        public string GetVideoCodec { get; private set; }
        public uint GetVideoWidth { get; private set; }
        public uint GetVideoHeight { get; private set; }
        public double GetMediaFramesPerSecond { get; private set; }
        /// <summary>Four-character code of the audio codec (e.g. "mp4a"), "" when there is no audio.</summary>
        public string GetAudioCodec { get; private set; }
        public uint GetAudioChannels { get; private set; }
        public uint GetAudioSampleRate { get; private set; }

        public VLCTools(string aVlcLibDirectory)
        {
            InitializeLibVlc(aVlcLibDirectory);
            State = TypesOfVLCToolsStates.STOPPED;
            ClearInfo();
        }

        /// <summary>
        /// aVlcLibDirectory holds libvlc on Windows; when it does not exist, or off Windows, the
        /// system's libvlc is used.
        /// </summary>
        public static void InitializeLibVlc(string aVlcLibDirectory)
        {
            if (VlcControl.IsWindows && Directory.Exists(aVlcLibDirectory))
                Core.Initialize(aVlcLibDirectory);
            else
                Core.Initialize();
        }

        /// <summary>
        /// Parses the file and fills the Get... properties; they stay empty (0 and "") for a file that
        /// libvlc cannot parse.
        /// </summary>
        public void Get_MediaInfo(string aMediaPath)
        {
            State = TypesOfVLCToolsStates.INPROGESS;
            ClearInfo();
            using (LibVLC lLibVlc = new LibVLC())
            using (Media lMedia = new Media(lLibVlc, aMediaPath, FromType.FromPath))
            {
                if (lMedia.Parse(MediaParseOptions.ParseLocal, 10000).Result == MediaParsedStatus.Done)
                {
                    foreach (MediaTrack lTrack in lMedia.Tracks)
                    {
                        if (lTrack.TrackType == TrackType.Video && GetVideoCodec == "")
                        {
                            GetVideoCodec = FourCC(lTrack.Codec);
                            GetVideoWidth = lTrack.Data.Video.Width;
                            GetVideoHeight = lTrack.Data.Video.Height;
                            if (lTrack.Data.Video.FrameRateDen != 0)
                                GetMediaFramesPerSecond = Math.Round((double)lTrack.Data.Video.FrameRateNum / lTrack.Data.Video.FrameRateDen, 2);
                        }
                        else if (lTrack.TrackType == TrackType.Audio && GetAudioCodec == "")
                        {
                            GetAudioCodec = FourCC(lTrack.Codec);
                            GetAudioChannels = lTrack.Data.Audio.Channels;
                            GetAudioSampleRate = lTrack.Data.Audio.Rate;
                        }
                    }
                }
            }
            State = TypesOfVLCToolsStates.STOPPED;
        }

        private void ClearInfo()
        {
            GetVideoCodec = "";
            GetVideoWidth = 0;
            GetVideoHeight = 0;
            GetMediaFramesPerSecond = 0;
            GetAudioCodec = "";
            GetAudioChannels = 0;
            GetAudioSampleRate = 0;
        }

        // libvlc gives codecs as four characters packed in an integer, the first in the low byte.
        private static string FourCC(uint aCodec)
        {
            return Encoding.ASCII.GetString(BitConverter.GetBytes(aCodec)).TrimEnd(' ', '\0');
        }
    }
}
