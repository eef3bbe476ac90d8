/*
 * Tests that drive the main form's loading, conversion and output steps through FormHelper, which
 * calls the form's private methods and reads its private fields by reflection. Each test opens a
 * fresh form and writes its input file into the helper's temporary folder. It then points
 * fileOpenName at that file and calls the loader, and checks the decoded values in inputBuffer,
 * the labels or the files written. The loaders read their options from the form's controls, so the
 * helpers set those controls first. Output tests set fileOpenName_output and pass OUTPUT to the
 * Create method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZalleDex.Tests
{
    public class DataJobTests
    {
        const int OUTPUT = 1;

        static void LoadCsv(FormHelper h, string content)
        {
            h.Set("fileOpenName", h.WriteFile("data.csv", Encoding.ASCII.GetBytes(content)));
            h.Call("LoadDataFromCSVFile");
        }

        /// <summary>
        /// The width, sign and byte-order controls are set before the loader runs because it reads
        /// them while decoding, not afterwards.
        /// </summary>
        static void LoadBin(FormHelper h, byte[] content, int width, bool signed, bool bigEndian)
        {
            h.Get<NumericUpDown>("numUDBytes").Value = width;
            h.Get<CheckBox>("chkSigned").Checked = signed;
            h.Get<CheckBox>("chkBigEndianIn").Checked = bigEndian;
            h.Set("fileOpenName", h.WriteFile("data.bin", content));
            h.Call("LoadDataFromBinFile");
        }

        /// <summary>A canonical 44-byte header for mono PCM of the given sample width, then the samples.</summary>
        static byte[] Wav(short width, byte[] data)
        {
            // Header fields in order: the RIFF size (36 plus the data length), a 16-byte fmt
            // chunk, PCM format 1, one channel, 8000 Hz, a byte rate of 8000 times width, a block
            // align of width and 8 times width bits. Then come the data chunk size and the
            // samples.
            var s = new MemoryStream();
            var w = new BinaryWriter(s);
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + data.Length);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16);
            w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000 * width); w.Write(width); w.Write((short)(8 * width));
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(data.Length); w.Write(data);
            return s.ToArray();
        }

        static byte[] Wav16(IEnumerable<short> samples)
        {
            // BitConverter writes each short in the machine's byte order, which is little-endian
            // on the usual platforms and matches the WAV layout.
            return Wav(2, samples.SelectMany(BitConverter.GetBytes).ToArray());
        }

        /// <summary>Fails while the loader still holds the file open.</summary>
        static void AssertReleased(FormHelper h, string fileName)
        {
            // Opening with FileShare.None throws an IOException if any handle to the file is still
            // open, so the test fails unless the loader closed it.
            File.Open(Path.Combine(h.Dir, fileName), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        static void LoadWav(FormHelper h, byte[] content)
        {
            h.Set("fileOpenName", h.WriteFile("data.wav", content));
            h.Call("LoadDataFromWavFile");
        }

        static string[] Lines(TextBox box)
        {
            // Both line endings are accepted, and empty entries are removed so that a trailing
            // newline adds no blank line.
            return box.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        static void Choose(FormHelper h, string output, string samples, string rounding)
        {
            h.Get<ComboBox>("cmbOutputFile").Text = output;
            h.Get<ComboBox>("cmbBoxSamples").Text = samples;
            h.Get<ComboBox>("cmbBoxRounding").Text = rounding;
        }

        [Fact]
        public void CsvSkipsTheHeaderAndStoresTheSecondColumn()
        {
            using (var h = new FormHelper())
            {
                // The header row is skipped and only the value column is kept, so three data rows
                // give three samples. Min and max are printed in the invariant culture that
                // FormHelper sets.
                LoadCsv(h, "time,value\r\n0,10\r\n1,-5.5\r\n2,20\r\n");
                Assert.Equal(new[] { 10, -5.5, 20 }, h.Get<List<double>>("inputBuffer"));
                Assert.Equal("Number of lines = 3", h.Get<Label>("lblLines").Text);
                Assert.Equal("Min : -5.5", h.Get<Label>("lblMin").Text);
                Assert.Equal("Max : 20", h.Get<Label>("lblMax").Text);
            }
        }

        [Fact]
        public void CsvWithOneColumnStoresItUntilARowDoesNotParseAndSaysSo()
        {
            using (var h = new FormHelper())
            {
                // A single-column file loads with no message box.
                Assert.Equal(0, h.MessageBoxes(() => LoadCsv(h, "4\r\n7\r\n")));
                Assert.Equal(new double[] { 4, 7 }, h.Get<List<double>>("inputBuffer"));

                // The row "2,x" stops the load and shows one message box. Only the two rows before
                // it stay in the buffer, and the row "3,4" after it is never read.
                Assert.Equal(1, h.MessageBoxes(() => LoadCsv(h, "0,1\r\n1,2\r\n2,x\r\n3,4\r\n")));
                Assert.Equal(new double[] { 1, 2 }, h.Get<List<double>>("inputBuffer"));
            }
        }

        /// <summary>
        /// Nine bytes with an odd trailing 0x7F: at width 2 they give four samples, and the last
        /// byte is dropped.
        /// </summary>
        static readonly byte[] Int16Bytes = { 0x00, 0x00, 0x2C, 0x01, 0xFE, 0xFF, 0xE8, 0x03, 0x7F };

        [Fact]
        public void BinaryDecodesSigned16BitLittleEndianAndShowsHex()
        {
            using (var h = new FormHelper())
            {
                LoadBin(h, Int16Bytes, 2, true, false);
                // Little-endian signed pairs: 00 00 is 0, 2C 01 is 0x012C = 300, FE FF is -2 and
                // E8 03 is 0x03E8 = 1000.
                Assert.Equal(new double[] { 0, 300, -2, 1000 }, h.Get<List<double>>("inputBuffer"));
                // The hex view shows eight bytes per line after a four-digit offset. The text
                // column shows 0x2C as ',' and each other byte here as '.'.
                Assert.Equal("0000 : 00-00-2C-01-FE-FF-E8-03  ..,.....", Lines(h.Get<TextBox>("txtBoxOriginal"))[0]);
                AssertReleased(h, "data.bin");
            }
        }

        [Theory]
        [InlineData(false, false, new double[] { 0, 300, 65534, 1000 })]
        [InlineData(true, true, new double[] { 0, 11265, -257, -6141 })]
        public void BinaryFollowsSignAndByteOrder(bool signed, bool bigEndian, double[] expected)
        {
            using (var h = new FormHelper())
            {
                LoadBin(h, Int16Bytes, 2, signed, bigEndian);
                Assert.Equal(expected, h.Get<List<double>>("inputBuffer"));
            }
        }

        [Fact]
        public void WavGivesItsSamplesWidthAndHeader()
        {
            byte[] wav = Wav16(new short[] { 100, -200, 300, 400 });
            using (var h = new FormHelper())
            {
                LoadWav(h, wav);
                Assert.Equal(new double[] { 100, -200, 300, 400 }, h.Get<List<double>>("inputBuffer"));
                // The sample width comes from the WAV header, which sets numUDBytes to 2, and the
                // 44 header bytes are kept in wavInfoBuffer for output.
                Assert.Equal(2, h.Get<NumericUpDown>("numUDBytes").Value);
                Assert.Equal(wav.Take(44), h.Get<byte[]>("wavInfoBuffer"));
                AssertReleased(h, "data.wav");
            }
        }

        [Fact]
        public void EightBitWavIsUnsignedAndThreeByteSamplesKeepTheirSign()
        {
            // Little-endian 24-bit values: FE FF FF is 0xFFFFFE, which is -2 with its sign kept,
            // and 10 00 00 is 16.
            byte[] samples = { 0xFE, 0xFF, 0xFF, 0x10, 0x00, 0x00 };
            using (var h = new FormHelper())
            {
                // 8-bit WAV samples are read unsigned, so 0x80 gives 128, not -128.
                LoadWav(h, Wav(1, new byte[] { 0x80, 0xFF, 0x00 }));
                Assert.Equal(new double[] { 128, 255, 0 }, h.Get<List<double>>("inputBuffer"));

                LoadWav(h, Wav(3, samples));
                Assert.Equal(new double[] { -2, 16 }, h.Get<List<double>>("inputBuffer"));

                // The same three-byte samples read from a raw binary file with signed set give the
                // same values as from the WAV.
                LoadBin(h, samples, 3, true, false);
                Assert.Equal(new double[] { -2, 16 }, h.Get<List<double>>("inputBuffer"));
            }
        }

        [Fact]
        public void CsvOutputAveragesTruncatesAndDropsTheLeftover()
        {
            using (var h = new FormHelper())
            {
                // With blocks of 2, (3 + 1.5) / 2 = 2.25 and (-2 + 8) / 2 = 3. The fifth value, 4,
                // fills no block and is dropped. A step of 0.5 truncates 2.25 to 2.0, and one
                // decimal is printed.
                LoadCsv(h, "3\r\n1.5\r\n-2\r\n8\r\n4\r\n");
                Choose(h, ".csv", "2", "0.5");
                h.Call("btnPreview_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "2.0", "3.0" }, Lines(h.Get<TextBox>("txtBoxPreview")));

                string output = Path.Combine(h.Dir, "out.csv");
                h.Set("fileOpenName_output", output);
                // The file is expected to hold the same lines as the preview.
                h.Call("CreateCSVfromBuffer", OUTPUT);
                Assert.Equal(new[] { "2.0", "3.0" }, File.ReadAllLines(output));
            }
        }

        [Theory]
        [InlineData("8-bit", 0.004, 3)]
        [InlineData("0.05", 0.05, 2)]
        [InlineData("abc", 1, 0)]
        public void RoundingFactorFromPresetTypedOrUnparsedText(string text, double step, int decimals)
        {
            using (var h = new FormHelper())
            {
                h.Get<ComboBox>("cmbBoxRounding").Text = text;
                Assert.Equal(step, (double)h.Call("GetRoundingFactor"));
                Assert.Equal(decimals, h.Get<int>("csvDecimals"));
            }
        }

        [Fact]
        public void BinOutputWritesTheChosenByteOrder()
        {
            using (var h = new FormHelper())
            {
                // Eight samples of 300, with blocks of 1 and no rounding, written two bytes each:
                // 300 is 0x012C.
                LoadCsv(h, string.Concat(Enumerable.Repeat("300\r\n", 8)));
                Choose(h, ".bin", "1", "None");
                h.Get<NumericUpDown>("numUDOutputBytes").Value = 2;
                string output = Path.Combine(h.Dir, "out.bin");
                h.Set("fileOpenName_output", output);

                h.Get<CheckBox>("chkBigEndianOut").Checked = true;
                h.Call("CreateBINfromBuffer", OUTPUT);
                // Big-endian puts the high byte 01 first.
                Assert.Equal(Enumerable.Repeat(new byte[] { 0x01, 0x2C }, 8).SelectMany(b => b), File.ReadAllBytes(output));

                h.Get<CheckBox>("chkBigEndianOut").Checked = false;
                h.Call("CreateBINfromBuffer", OUTPUT);
                Assert.Equal(Enumerable.Repeat(new byte[] { 0x2C, 0x01 }, 8).SelectMany(b => b), File.ReadAllBytes(output));

                h.Call("btnPreview_Click", null, EventArgs.Empty);
                // The preview shows the bytes in the order last chosen, here little-endian.
                Assert.StartsWith("0000 : 2C-01-2C-01-2C-01-2C-01-2C-01-2C-01-2C-01-2C-01", Lines(h.Get<TextBox>("txtBoxPreview"))[0]);

                // A file that cannot be created reaches btnCreate_Click as an error.
                h.Set("fileOpenName_output", Path.Combine(h.Dir, "missing", "out.bin"));
                // The folder named "missing" does not exist, so the write throws a
                // DirectoryNotFoundException, which is an IOException.
                Assert.ThrowsAny<IOException>(() => h.Call("CreateBINfromBuffer", OUTPUT));
            }
        }

        [Fact]
        public void WavOutputKeepsTheHeaderSetsTheDataSizeAndAverages()
        {
            byte[] wav = Wav16(Enumerable.Range(0, 100).Select(i => (short)(i * 10)));
            using (var h = new FormHelper())
            {
                LoadWav(h, wav);
                Choose(h, ".wav", "2", "None");
                string output = Path.Combine(h.Dir, "out.wav");
                h.Set("fileOpenName_output", output);
                h.Call("CreateWAVfromBuffer", OUTPUT);

                byte[] written = File.ReadAllBytes(output);
                // 100 samples of 2 bytes averaged by 2 give 100 bytes, the header included.
                Assert.Equal(100, written.Length);
                // The RIFF size and the data size follow the new length.
                byte[] header = wav.Take(44).ToArray();
                // The RIFF size is the file length minus 8: 100 - 8 = 92.
                BitConverter.GetBytes(92).CopyTo(header, 4);
                // The data size is the file length minus the 44 header bytes: 100 - 44 = 56, which
                // holds 28 two-byte samples.
                BitConverter.GetBytes(56).CopyTo(header, 40);
                Assert.Equal(header, written.Take(44));
                for (int k = 0; k < 28; k++)
                {
                    // The input samples are 10 * i, so block k averages 20k and 20k + 10 to 20k +
                    // 5.
                    Assert.Equal(20 * k + 5, BitConverter.ToInt16(written, 44 + 2 * k));
                }
            }
        }

        [Fact]
        public void ReduceKeepsEverySecondSample()
        {
            using (var h = new FormHelper())
            {
                LoadCsv(h, "0\r\n1\r\n2\r\n3\r\n4\r\n5\r\n6\r\n7\r\n8\r\n9\r\n");
                // A reduce value of 1 keeps samples 0, 2, 4 and so on, halving ten samples to
                // five. After this, lblLines counts samples, not lines.
                h.Get<NumericUpDown>("numUDReduce").Value = 1;
                h.Call("btnReduce_Click", null, EventArgs.Empty);
                Assert.Equal(new double[] { 0, 2, 4, 6, 8 }, h.Get<List<double>>("inputBuffer"));
                Assert.Equal("Number of samples = 5", h.Get<Label>("lblLines").Text);
            }
        }

        [Fact]
        public void RangeMapsTheDataOntoMinAndMax()
        {
            using (var h = new FormHelper())
            {
                LoadCsv(h, "0\r\n50\r\n200\r\n");
                h.Get<TextBox>("txtRangeMin").Text = "0";
                h.Get<TextBox>("txtRangeMax").Text = "100";
                // Each value maps to min + (v - dataMin) / (dataMax - dataMin) * (max - min): 50
                // becomes 50 / 200 * 100 = 25.
                h.Call("btnRangeConverter_Click", null, EventArgs.Empty);
                Assert.Equal(new double[] { 0, 25, 100 }, h.Get<List<double>>("inputBuffer"));
                Assert.Equal("Min : 0", h.Get<Label>("lblMin").Text);
                Assert.Equal("Max : 100", h.Get<Label>("lblMax").Text);

                // The comma is the decimal mark, and flat data lands on min.
                h.Get<TextBox>("txtRangeMax").Text = "0,5";
                // "0,5" is read as 0.5 even under the invariant culture. The current 0, 25, 100
                // then scale by 0.5 / 100 to 0, 0.125 and 0.5.
                h.Call("btnRangeConverter_Click", null, EventArgs.Empty);
                Assert.Equal(new double[] { 0, 0.125, 0.5 }, h.Get<List<double>>("inputBuffer"));

                LoadCsv(h, "5\r\n5\r\n");
                h.Get<TextBox>("txtRangeMin").Text = "1";
                // Both values equal 5, so the data has no spread, and each one is set to the
                // minimum of 1.
                h.Call("btnRangeConverter_Click", null, EventArgs.Empty);
                Assert.Equal(new double[] { 1, 1 }, h.Get<List<double>>("inputBuffer"));
            }
        }

        [Fact]
        public void ZoomHalvesTheWindowAroundTheClickAndCropKeepsIt()
        {
            using (var h = new FormHelper())
            {
                LoadCsv(h, string.Concat(Enumerable.Range(0, 1000).Select(i => i + "\r\n")));
                PictureBox plot = h.Get<PictureBox>("picBoxOrg");
                int x = plot.Width / 3;
                var left = new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0);

                // A left click halves the window around the click, and a right click restores the
                // full range of 0 to 1000.
                h.Call("picBoxOrg_Click", plot, left);
                h.Call("picBoxOrg_Click", plot, new MouseEventArgs(MouseButtons.Right, 1, x, 10, 0));
                Assert.Equal(0, h.Get<double>("DrawInputBufferPointStart"));
                Assert.Equal(1000, h.Get<double>("DrawInputBufferPointEnd"));

                h.Call("picBoxOrg_Click", plot, left);
                h.Call("btnGraphDisplay_Click", null, EventArgs.Empty);
                // The click is mapped to a sample index by 1000 / width * x. For a width of 300, x
                // is 100 and the index is 333.3, so the crop keeps 83 through 583.
                double clicked = (1000.0 / plot.Width) * x;
                var expected = new List<double>();
                for (int i = (int)(clicked - 250); i < clicked + 250; i++)
                {
                    expected.Add(i);
                }
                Assert.Equal(expected, h.Get<List<double>>("inputBuffer"));
            }
        }

        [Fact]
        public void DroppedFileIsLoadedAndSetsTheInputType()
        {
            using (var h = new FormHelper())
            {
                string path = h.WriteFile("drop.bin", new byte[] { 1, 2, 3, 4 });
                var data = new DataObject(DataFormats.FileDrop, new[] { path });
                // The file type is chosen from the dropped file's extension, which shows the
                // binary controls. With the default width of one byte, the four bytes come back as
                // four samples.
                h.Call("txtBoxOriginal_DragDrop", h.Get<TextBox>("txtBoxOriginal"), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(".bin", h.Get<ComboBox>("cmbFileType").Text);
                Assert.True(h.Get<NumericUpDown>("numUDBytes").Visible);
                Assert.Equal(new double[] { 1, 2, 3, 4 }, h.Get<List<double>>("inputBuffer"));
            }
        }

        [Fact]
        public void ReloadReadsTheFileAgainWithTheNewWidth()
        {
            using (var h = new FormHelper())
            {
                LoadBin(h, new byte[] { 0x00, 0x01, 0x00, 0x02 }, 1, false, false);
                // At width 1, each byte is its own sample.
                Assert.Equal(new double[] { 0, 1, 0, 2 }, h.Get<List<double>>("inputBuffer"));

                h.Get<NumericUpDown>("numUDBytes").Value = 2;
                h.Call("btnReload_Click", null, EventArgs.Empty);
                // The reload reads the same file again at width 2, little-endian unsigned: 00 01
                // is 0x0100 = 256 and 00 02 is 0x0200 = 512.
                Assert.Equal(new double[] { 256, 512 }, h.Get<List<double>>("inputBuffer"));
            }
        }

        [Fact]
        public void RangeBoxesTakeDigitsOneCommaAndBackspaceOnly()
        {
            using (var h = new FormHelper())
            {
                foreach (string name in new[] { "txtRangeMin", "txtRangeMax" })
                {
                    TextBox box = h.Get<TextBox>(name);
                    // A key is refused when the KeyPress handler sets Handled to true.
                    Func<char, bool> refused = c =>
                    {
                        var e = new KeyPressEventArgs(c);
                        h.Call(name + "_KeyPress", box, e);
                        return e.Handled;
                    };
                    box.Text = "15";
                    Assert.True(refused('a'));
                    Assert.False(refused('7'));
                    Assert.False(refused(','));
                    Assert.False(refused('\b'));
                    // The text already holds a comma, so a second comma is refused.
                    box.Text = "1,5";
                    Assert.True(refused(','));
                }
            }
        }
    }
}
