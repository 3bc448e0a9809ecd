using System;
using System.IO;
using System.Linq;

namespace DataOutput.Tests
{
    /// <summary>One scope of a PC cache: its calibration, its ranges and its samples.</summary>
    internal sealed class CacheScope
    {
        public bool On = true;
        public int ZrroUniInt;                   // model 2 only
        public byte[] Zero = new byte[16];       // VbiasZero05v, 15v, 02v, 12v, 01v, 11v, 0500mv, 1500mv, ... 020mv, 120mv
        public double[] Scale = new double[16];  // Vscale_5v_ch0, 5v_ch1, 2v_ch0, 2v_ch1, 1v_ch0, 1v_ch1, 500mv_ch0, ... 20mv_ch1
        public int Descriptor;
        public byte ComboNS;                     // model 2 only
        public byte Knob;
        public byte Knob2;
        public byte[] Samples = new byte[0];     // a byte of the first channel, then one of the second, and so on

        // A scope whose range 0 gives voltsPerCount volts for each count above the zero 128, on both channels.
        public static CacheScope Volts(double voltsPerCount, params int[] counts)
        {
            CacheScope scope = new CacheScope();
            scope.Zero[4] = scope.Zero[5] = 128;
            // For example, voltsPerCount 0.04 stores a scale of 1.02 in both slots.
            scope.Scale[4] = scope.Scale[5] = voltsPerCount * 25.5;
            // Counts must lie within -128 to 127; others wrap around in the byte cast, so 200
            // becomes 72.
            scope.Samples = counts.Select(c => (byte)(128 + c)).ToArray();
            return scope;
        }
    }

    /// <summary>Writes a PC cache as the scope software leaves it, in the layout that butPCCacheBrowse_Click reads.</summary>
    internal static class PCCache
    {
        // The info file, its data file info_ and, for a cascade, info_2 to info_4; the samples are cut into frames of equal length.
        public static void Write(string info, int model, int frames, params CacheScope[] scopes)
        {
            // Any remainder is dropped, so 1000 samples in 3 frames give 333 per frame. A frame
            // count of zero counts as one, which avoids dividing by zero.
            int dataShot = scopes[0].Samples.Length / Math.Max(frames, 1);
            using (BinaryWriter writer = new BinaryWriter(File.Create(info)))
            {
                // The first scope has no On flag; cascaded scopes each get one before their
                // config.
                WriteConfig(writer, model, scopes[0], dataShot);
                writer.Write(frames);
                writer.Write(frames);
                if (scopes.Length > 1)
                {
                    writer.Write(true);
                    // A cascade always holds three more scopes, so unused slots are written as off
                    // and with empty data files.
                    for (int i = 1; i < 4; i++)
                    {
                        CacheScope scope = i < scopes.Length ? scopes[i] : new CacheScope { On = false };
                        writer.Write(scope.On);
                        // Every scope gets the first scope's frame length.
                        WriteConfig(writer, model, scope, dataShot);
                        File.WriteAllBytes(info + "_" + (i + 1), scope.Samples);
                    }
                }
            }
            File.WriteAllBytes(info + "_", scopes[0].Samples);
        }

        private static void WriteConfig(BinaryWriter writer, int model, CacheScope scope, int dataShot)
        {
            // Model 2 has two extra fields, and the order must match the reader field for field.
            if (model == 2)
            {
                writer.Write(scope.ZrroUniInt);
            }
            // The arrays go out raw with no length prefix, so they must keep 16 entries.
            writer.Write(scope.Zero);
            foreach (double scale in scope.Scale)
            {
                writer.Write(scale);
            }
            writer.Write(scope.Descriptor);
            writer.Write(new byte[3]);          // channelMask, KnobSelect, KnobSelectComboIdx
            if (model == 2)
            {
                writer.Write(scope.ComboNS);
            }
            writer.Write(scope.Knob);
            writer.Write(scope.Knob2);
            writer.Write(new byte[3]);          // ch1CoupleFlg, ch2CoupleFlg, LogicAnalyzerSelect
            writer.Write((uint)dataShot);
            writer.Write(0.0);                  // dataNumPerPixar
            writer.Write(0.0);                  // currentFreq
            writer.Write(0u);                   // pBufferIndex
        }
    }
}
