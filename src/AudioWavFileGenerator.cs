/*
 * Writes a WAV file of silence on a background thread. The constructor turns a duration into a
 * count of zero-filled blocks and patches the header's two size fields. StartProcess runs the
 * writer, and callers poll GetProgressStep against GetTotalStep.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public class AudioWavFileGenerator
	{
		const byte SilenceData = 0x00;
		const int SizeSubstract = 8;
		const int MinDataSize = 8820;
		const int StepDuration = 50;
		const int WavHeaderSize = 44;
		
		/// <summary>
		/// Created once in the constructor, so a second StartProcess call on the same instance
		/// throws.
		/// </summary>
		Thread fWriteWavFileThread;
		
		string fFileName;
		
		int fTotalStepWavData;
		
		int fProgressStep;
		
		byte[] fWavHeader = new byte[WavHeaderSize]
			{
				0x52,0x49,0x46,0x46,      // 00
				0x00,0x00,0x00,0x00,      // 04 : Total bytes -8
				0x57,0x41,0x56,0x45,      // 08
				0x66,0x6d,0x74,0x20,      // 12
				0x10,0x00,0x00,0x00,      // 16
				0x01,0x00,0x02,0x00,      // 20
				0x44,0xac,0x00,0x00,      // 24
				0x10,0xb1,0x02,0x00,      // 28
				0x04,0x00,0x10,0x00,      // 32
				0x64,0x61,0x74,0x61,      // 36
				0x00,0x00,0x00,0x00       // 40 : Total bytes DATA
			};
		
		byte[] fStepBlocWavData = new byte[MinDataSize];
		
		public AudioWavFileGenerator(string aFileName, TimeSpan aDuration)
		{
			fFileName = aFileName;
			
			Int64 Tempdb = (Int64)aDuration.TotalMilliseconds;
			
			// Each step covers 50 ms, and integer division drops any remainder: both 1000 ms and
			// 1020 ms give 20 steps.
			fTotalStepWavData = (int) (Tempdb/StepDuration);
			fProgressStep = 0;
			fWriteWavFileThread = new Thread(this.ThreadProcess);
			
			for(int Index=0; Index<fStepBlocWavData.Length; Index++)
			{
				fStepBlocWavData[Index] = SilenceData;
			}
			
			TypeIntToWord WordData = new TypeIntToWord();
			
			// The RIFF size excludes the first 8 bytes. For 20 steps: 20*8820 + 44 - 8 = 176436.
			WordData.MyInteger = (int) ( (fTotalStepWavData * MinDataSize) + WavHeaderSize - SizeSubstract );
			
			fWavHeader[4]  = WordData.LLSB;
			fWavHeader[5]  = WordData.HLSB;
			fWavHeader[6]  = WordData.LMSB;
			fWavHeader[7]  = WordData.HMSB;
			
			// The data chunk size is only the block bytes, 176400 for 20 steps.
			WordData.MyInteger = (int) (fTotalStepWavData * MinDataSize);
			
			fWavHeader[40]  = WordData.LLSB;
			fWavHeader[41]  = WordData.HLSB;
			fWavHeader[42]  = WordData.LMSB;
			fWavHeader[43]  = WordData.HMSB;
		}
		
		void ThreadProcess()
		{
			fProgressStep = 0;
			
			try
			{
				using(FileStream WavFileStream = File.Create(fFileName))
				{
					WavFileStream.Write(fWavHeader, 0, fWavHeader.Length);
					
					// After the header, each step appends one silent block and increments the
					// counter that GetProgressStep reads.
					for(int Index=1; Index<=fTotalStepWavData; Index++)
					{
						WavFileStream.Write(fStepBlocWavData, 0, fStepBlocWavData.Length);
						
						fProgressStep ++;
					}
				}
			}
			catch(Exception)
			{
			}
		}
		
		public void StartProcess()
		{
			fWriteWavFileThread.Start();
			
		}
		
		public void StopProcess()
		{
			fWriteWavFileThread.Abort();
		}
		
		public int GetProgressStep
		{
			get
			{
				return fProgressStep;
			}
		}
		
		public int GetTotalStep
		{
			get
			{
				return fTotalStepWavData;
			}
		}
		
	}
}
