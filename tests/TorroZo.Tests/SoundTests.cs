/*
 * Checks the click sounds: knob handlers change the volume and raise sound flags, one tick plays
 * and lowers every raised flag, and FormHUB.ScaledClick returns the WAV with each sample
 * multiplied by the volume.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using static TorroZo.FormHUB;

namespace TorroZo.Tests
{
    public class SoundTests
    {
        [Fact]
        public void RaisedSoundIsPlayedAndLowered()
        {
            using (var rig = new Rig(false, Rig.GP))
            {
                // PFD button 2 raises the volume from the Rig's 50 to 53 and raises the small knob
                // sound.
                rig.Click(0, 2);
                Assert.Equal(53, Global.soundvolume);
                Assert.True(Global.Sknobsound);
                Global.Togglesound = Global.APbuttonsound = Global.Lknobsound = Global.Switchsound = true;
                rig.Tick();
                Assert.False(Global.Togglesound || Global.APbuttonsound || Global.Sknobsound || Global.Lknobsound || Global.Switchsound);
            }
        }

        [Fact]
        public void VolumeScalesTheSamples()
        {
            string file = Path.GetTempFileName();
            try
            {
                // A mono, 16-bit, 44100 Hz PCM file with three samples; its 12-byte RIFF header,
                // 24-byte fmt chunk and 8-byte data header put the samples at byte 44.
                short[] samples = { 1000, -1000, 32767 };
                var wav = new MemoryStream();
                var w = new BinaryWriter(wav);
                w.Write("RIFF".ToCharArray()); w.Write(46); w.Write("WAVE".ToCharArray());
                w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(44100); w.Write(88200); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(6);
                samples.ToList().ForEach(w.Write);
                File.WriteAllBytes(file, wav.ToArray());
                Func<int, short[]> played = volume =>
                {
                    byte[] b = FormHUB.ScaledClick(file, volume).ToArray();
                    // The three samples are read back from byte 44 of the scaled stream.
                    return new[] { 0, 1, 2 }.Select(i => BitConverter.ToInt16(b, 44 + 2 * i)).ToArray();
                };
                // Volume 0 silences every sample, and volume 100 leaves them unchanged.
                Assert.Equal(new short[] { 0, 0, 0 }, played(0));
                Assert.Equal(samples, played(100));
                using (var rig = new Rig(false, Rig.GP))
                {
                    rig.Click(0, 1);
                    // PFD button 1 lowers the volume to 47, so 1000 becomes 470 and 32767 becomes
                    // 15400.
                    Assert.Equal(new short[] { 470, -470, 15400 }, played(Global.soundvolume));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
