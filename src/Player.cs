/*
 * Plays the background music. NLayer decodes the MP3 file into a WAV stream, which SoundPlayer plays.
 */
using System;
using System.IO;
using System.Media;
using System.Text;
using NLayer;

namespace Heretic_Mansion
{
	public class Player
	{
		// One sound for the whole program, so that Close on any Player stops what another one plays.
		private static SoundPlayer sound;
		private MemoryStream wave;

		public void Open(string file)
		{
			using (MpegFile mp3 = new MpegFile(file))
			{
				MemoryStream data = new MemoryStream();
				float[] samples = new float[4096];
				int read;
				while ((read = mp3.ReadSamples(samples, 0, samples.Length)) > 0)
				{
					for (int i = 0; i < read; i++)
					{
						short sample = (short)(Math.Max(-1f, Math.Min(1f, samples[i])) * short.MaxValue);
						data.WriteByte((byte)sample);
						data.WriteByte((byte)(sample >> 8));
					}
				}

				wave = new MemoryStream();
				BinaryWriter writer = new BinaryWriter(wave);
				writer.Write(Encoding.ASCII.GetBytes("RIFF"));
				writer.Write(36 + (int)data.Length);
				writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
				writer.Write(16);
				writer.Write((short)1);
				writer.Write((short)mp3.Channels);
				writer.Write(mp3.SampleRate);
				writer.Write(mp3.SampleRate * mp3.Channels * 2);
				writer.Write((short)(mp3.Channels * 2));
				writer.Write((short)16);
				writer.Write(Encoding.ASCII.GetBytes("data"));
				writer.Write((int)data.Length);
				data.WriteTo(wave);
				wave.Position = 0;
			}
		}

		public void Play(bool loop)
		{
			Close();
			sound = new SoundPlayer(wave);
			if (loop) sound.PlayLooping();
			else sound.Play();
		}

		public void Close()
		{
			if (sound == null) return;
			sound.Stop();
			sound.Dispose();
			sound = null;
		}
	}
}
