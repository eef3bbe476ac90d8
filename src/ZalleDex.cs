/*
 * Loads samples as doubles into inputBuffer from a CSV or text file, a mono WAV file or raw
 * binary, echoes the start of the source in txtBoxOriginal and plots it in picBoxOrg. It then
 * averages each group of cmbBoxSamples values, optionally rounds them, and writes them as CSV
 * text, packed bytes or a WAV file. The Create* writers serve both the preview box (PREVIEW,
 * limited to about 200 samples or 3200 bytes) and the saved file (OUTPUT). The loader is picked by
 * the input file's extension and the writer by the output type combo. The DrawInputBuffer* fields
 * hold the zoom window shared by the click handler, the reset and the plot, and must be reset
 * whenever inputBuffer changes. Options are restored from Properties.Settings at start and stored
 * again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using System.Diagnostics;
using System.Linq;
using System.Globalization;
using System.Drawing;

namespace ZalleDex
{
    public partial class ZalleDex : Form
    {
        /// <summary>
        /// Full path of the last input file; btnReload_Click and the drag-and-drop handler load
        /// from it again.
        /// </summary>
        private string fileOpenName;
        /// <summary>
        /// Path chosen in the save dialog; the writers in OUTPUT mode write there.
        /// </summary>
        private string fileOpenName_output;
        /// <summary>
        /// The samples that every loader fills, the editing tools change, the plot reads and the
        /// writers average.
        /// </summary>
        List<double> inputBuffer = new List<double>();
        List<double> outputBuffer = new List<double>();
        /// <summary>
        /// Column count of the first numeric CSV row; more than one column means the second column
        /// holds the value. The writers set it back to 0.
        /// </summary>
        int NrOfFields = 0;
        /// <summary>
        /// Number of digits after the decimal point in CSV output, set by GetRoundingFactor
        /// together with the rounding factor.
        /// </summary>
        int csvDecimals = 0;
        /// <summary>
        /// Count of successful saves, kept in the settings; every tenth count brings up a message
        /// at start-up.
        /// </summary>
        int TimesSaved=0;
        /// <summary>
        /// First-run marker: zero until the first start stores the current tick count in it.
        /// </summary>
        long TestVar = 0;
        /// <summary>
        /// The 44-byte header of the last WAV file loaded; CreateWAVfromBuffer copies it to the
        /// front of its output, so WAV output carries that file's header fields.
        /// </summary>
        byte[] wavInfoBuffer = new byte[44];
        /// <summary>
        /// Folders last used for opening and saving, offered as InitialDirectory by the dialogs and
        /// kept in the settings.
        /// </summary>
        string InputDir = "";
        string OutputDir = "";

        public static double dRangeMin;

        /// <summary>
        /// Horizontal view in sample indexes: Range is the window width, Start and End are its
        /// bounds, PointClicked is the sample under the last click, and Clicks is the zoom factor,
        /// doubled on each left click.
        /// </summary>
        double DrawInputBufferRange;
        double DrawInputBufferPointClicked;
        double DrawInputBufferPointStart;
        double DrawInputBufferPointEnd;
        int DrawInputBufferClicks = 1;

        /// <summary>
        /// The same view fields for the vertical axis, in sample values rather than indexes.
        /// </summary>
        double DrawInputBufferRangeY;
        double DrawInputBufferPointClickedY;
        double DrawInputBufferPointStartY;
        double DrawInputBufferPointEndY;
        int DrawInputBufferClicksY = 1;

        /// <summary>
        /// Mode values for the Create* writers: PREVIEW fills txtBoxPreview and OUTPUT writes to
        /// fileOpenName_output.
        /// </summary>
        const int PREVIEW = 0;
        const int OUTPUT = 1;

        public ZalleDex()
        {
            // Must run before the settings are restored, because the restore writes into the
            // controls it creates.
            InitializeComponent();

            TimesSaved = Properties.Settings.Default.TmesSaved;
            TestVar = Properties.Settings.Default.TestVar;

            // Both counters at zero means there are no saved settings yet. Storing the tick count
            // makes TestVar non-zero, so once the settings are saved at closing the welcome
            // message is not shown again.
            if ((TimesSaved == 0) && (TestVar == 0))
            {
                DateTime currentTime = DateTime.Now;
                TestVar = currentTime.Ticks;
                Properties.Settings.Default.TestVar = TestVar;

                MessageBox.Show(this, "Thank you for using this BDC application.\nwww.renrotra.example", "Renrotra");
            }
            else
            {
                // A stored value outside a NumericUpDown's Minimum..Maximum range throws and lands
                // in the catch; values assigned before the failing one stay set.
                try
                {
                    cmbFileType.Text = Properties.Settings.Default.FileTypeIn;
                    numUDBytes.Value = Properties.Settings.Default.UDBytesIn;
                    chkSigned.Checked = Properties.Settings.Default.SigneIn;
                    InputDir = Properties.Settings.Default.InputDir;
                    cmbOutputFile.Text = Properties.Settings.Default.FileTypeOut;
                    chkBoxFilterHeader.Checked = Properties.Settings.Default.FilterHeader;
                    chkBoxFilterTime.Checked = Properties.Settings.Default.FilterTime;
                    numUDOutputBytes.Value = Properties.Settings.Default.UDBytesOut;
                    cmbBoxSamples.Text = Properties.Settings.Default.Samples;
                    cmbBoxRounding.Text = Properties.Settings.Default.Rounding;
                    OutputDir = Properties.Settings.Default.OutputDir;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show(this, "Something went wrong during data retreive.\n Could be Appdata folder.\n Remove if program fails.");
                    Properties.Settings.Default.Save();
                }
            }
            // Shown when the save count is a non-zero multiple of ten, such as 10 or 20.
            if ((TimesSaved != 0) && ((TimesSaved % 10) == 0))
            {
                System.Windows.Forms.MessageBox.Show(this, "Thank you for using this BDC application.\nwww.renrotra.example\nYou have already saved "+TimesSaved.ToString()+" times", "Renrotra");
            }
        }
      
        /// <summary>
        /// Picks the dialog filter from the input type combo; "None", or typed text that matches no
        /// case, returns before any dialog is shown.
        /// </summary>
        private void btnOPen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog f = new OpenFileDialog())
            {
                switch (cmbFileType.Text)
                {
                    case ".csv":
                        f.Filter = "csv files|*.csv";
                        break;
                    case ".txt":
                        f.Filter = "txt files|*.txt";
                        break;
                    case ".bin":
                        f.Filter = "bin files|*.bin";
                        break;
                    case ".raw":
                        f.Filter = "raw files|*.raw";
                        break;
                    case "All":
                        f.Filter = "All|*.*";
                        break;
                    case ".wav":
                        f.Filter = "wav files|*.wav";
                        break;
                    default:
                        return;
                }
                f.InitialDirectory = InputDir;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    fileOpenName = f.FileName;

                    // InputDir holds the folder of the chosen file and is given back as
                    // InitialDirectory next time.
                    InputDir = Path.GetDirectoryName(fileOpenName);

                    lblOriginal.Text = f.SafeFileName;
                    txtBoxOriginal.Clear();

                    // The loader follows the chosen file's own extension, not the combo. With
                    // "All", a .csv file goes to the CSV loader, and any extension other than
                    // .csv, .txt and .wav goes to the binary loader.
                    switch (Path.GetExtension(fileOpenName))
                    {
                        case ".csv":
                        case ".txt":
                            LoadDataFromCSVFile();
                            break;
                        case ".wav":
                            LoadDataFromWavFile();
                            break;
                        default:
                            LoadDataFromBinFile();
                            break;
                    }

                    // The create, preview and editing tools are offered once a loader has run.
                    btnCreate.Enabled = true;
                    btnPreview.Enabled = true;
                    btnReload.Visible = true;
                    grpBoxSpecials.Visible = true;
                    btnReduce.Visible = true;
                    btnRangeConverter.Visible = true;
                }
            }

        }

        private void picRenrotra_Click(object sender, EventArgs e)
        {
            // Hands the address to the shell, which opens it with the default handler.
            System.Diagnostics.Process.Start("http://www.renrotra.example");
        }

        /// <summary>
        /// Asks for an output path using the output type filter, then runs the writer chosen by the
        /// combo text, so ".bin", ".raw" and "All" all go to CreateBINfromBuffer. That writer and
        /// CreateWAVfromBuffer check the chosen file's extension again and write decimal text when
        /// the name ends in .csv or .txt.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog f = new SaveFileDialog())
            {
                switch (cmbOutputFile.Text)
                {
                    case ".csv":
                        f.Filter = "csv files|*.csv";
                        break;
                    case ".txt":
                        f.Filter = "txt files|*.txt";
                        break;
                    case ".bin":
                        f.Filter = "bin files|*.bin";
                        break;
                    case ".raw":
                        f.Filter = "raw files|*.raw";
                        break;
                    case "All":
                        f.Filter = "All|*.*";
                        break;
                    case ".wav":
                        f.Filter = "wav files|*.wav";
                        break;
                    default:
                        return;
                }
                f.InitialDirectory = OutputDir;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    fileOpenName_output = f.FileName;
                    OutputDir = Path.GetDirectoryName(fileOpenName_output);

                    // Only IOException is caught here; any other exception from a writer leaves
                    // the method before the success message.
                    try
                    {
                        switch (cmbOutputFile.Text)
                        {
                            case ".csv":
                            case ".txt":
                                CreateCSVfromBuffer(OUTPUT);
                                break;
                            case ".wav":
                                CreateWAVfromBuffer(OUTPUT);
                                break;
                            default:
                                CreateBINfromBuffer(OUTPUT);
                                break;
                        }
                    }
                    catch (IOException ex)
                    {
                        // A file that cannot be created or written is reported and the save is
                        // not counted.
                        MessageBox.Show(ex.Message + "\n Cannot write to file.");
                        return;
                    }

                    MessageBox.Show("File successfully processed ! ");
                    // Counted only after the writer has returned, and stored in the settings at
                    // closing.
                    TimesSaved++;
                }
            }

        }

        /// <summary>
        /// Reads a comma-separated file row by row into inputBuffer. A row counts only if its first
        /// field parses as a number, so header lines are skipped. The first such row fixes
        /// NrOfFields; from then on the second field is stored if that row had more than one field,
        /// otherwise the first. Example: rows "time,value" then "0.5,12.3" give NrOfFields 2 and
        /// store 12.3.
        /// </summary>
        private void LoadDataFromCSVFile()
        {
            bool bFirstLine = false;
            NrOfFields = 0;

            // Stored values are parsed with '.' as the decimal mark, whatever the system culture.
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            provider.NumberGroupSeparator = ",";

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            using (TextFieldParser parser = new TextFieldParser(fileOpenName))
            {
                // Only commas split fields.
                parser.Delimiters = new string[] { "," };
                int iSetPoint = 0;
                int iCounter = 0;


                // The wait window is shown without blocking and repainted by hand in the loop,
                // since the read runs on the UI thread.
                WaitForm fWait = new WaitForm();
                fWait.lblProcess.Text = "Lines processed";
                fWait.Show();
                Stopwatch sw = new Stopwatch();
                sw.Start();

                try
                {
                    // Cleared before the first row, so a failed load leaves only the rows read
                    // this time.
                    inputBuffer.Clear();
                    while (!parser.EndOfData)
                    {
                        bool bCorrectNumber = false;
                    
                        iSetPoint++;
                        // The wait window's counter is refreshed at most every 250 ms, so
                        // repainting does not slow the read.
                        if (sw.ElapsedMilliseconds > 250)
                        {
                            fWait.UpdateLabel(iSetPoint);
                            fWait.Update();
                            sw.Reset();
                            sw.Start();
                        }

                        //Processing row
                        string[] fields = parser.ReadFields();

                        // iSetPoint is raised before this test, so rows 1 to 199 are echoed, each
                        // field followed by a comma.
                        if (iSetPoint < 200)
                        {
                            foreach (string field in fields)
                            {
                                txtBoxOriginal.AppendText(field);
                                txtBoxOriginal.AppendText(",");
                            }
                            txtBoxOriginal.AppendText("\r\n");
                        }

                        bCorrectNumber = false;
                        try
                        {
                            // This check parses with the current culture, while the value added
                            // below is parsed with the '.' provider.
                            Convert.ToDouble(fields[0]);
                            bCorrectNumber = true;
                            if (bFirstLine == false)
                            {
                                bFirstLine = true;
                                NrOfFields = fields.Length;
                            }
                        }
                        catch
                        {
                            
                        }

                        if (bCorrectNumber != false)
                        { 
                            if ((chkBoxFilterTime.Checked == false) && (iCounter == 0))
                            {
                                string timesample = fields[0];

                            }
                            if (NrOfFields > 1)
                            {
                                // A value in the chosen column that does not parse throws and ends
                                // the load through the catch.
                                inputBuffer.Add(Convert.ToDouble(fields[1], provider));
                            }
                            else
                            {
                                inputBuffer.Add(Convert.ToDouble(fields[0], provider));
                            }
                        }
                    }
                    // With no numeric rows, Min throws and the catch reports that the load failed.
                    lblLines.Text = "Number of lines = " + inputBuffer.Count.ToString();
                    lblMin.Text = "Min : " + Convert.ToString(inputBuffer.Min());
                    lblMax.Text = "Max : " + Convert.ToString(inputBuffer.Max());
                    sw.Stop();
                    fWait.lblProcess.Text = "Examine data";
                    fWait.UpdateLabel("");
                    fWait.Update();
                    DrawInputBufferToImageReset();
                    DrawInputBufferToImage(0, inputBuffer.Count, inputBuffer.Min(), inputBuffer.Max());
                    fWait.Dispose();
                }
                catch
                {
                    // A row that fails also ends up here; rows read before it stay in inputBuffer,
                    // and the user is told that the load stopped.
                    System.Console.WriteLine("Something wrong with loading data.");
                    sw.Stop();
                    fWait.Dispose();
                    System.Windows.Forms.MessageBox.Show("Something wrong with loading data.");
                }
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Plots samples from index startx up to endx, one sample per pixel column with no
        /// averaging, on a new bitmap the size of picBoxOrg. The plot is scaled so that starty sits
        /// on the bottom row and endy on the top row. Example: 3000 samples on a 300-pixel-wide box
        /// give stepx 10, so column i shows the sample at index 10·(i−1).
        /// </summary>
        private void DrawInputBufferToImage(double startx, double endx, double starty, double endy)
        {
            double range, rangey;
            double stepx, stepy;
            double workvarx;
            int dataindex;

            range = endx - startx;
            rangey = endy - starty;

            // A new bitmap replaces the previous one on every call, so the plot is always drawn
            // from scratch.
            picBoxOrg.Image = new Bitmap(picBoxOrg.Width, picBoxOrg.Height);

            stepx = range / picBoxOrg.Width;
            stepy = rangey / picBoxOrg.Height;
            workvarx = startx;
            dataindex = (int)workvarx;

            double min, max;
            min = inputBuffer.Min();
            max = inputBuffer.Max();

            double workvary = starty;
            double range2 = endy - workvary;

            System.Console.WriteLine("Bitmap x={0} y={1}", picBoxOrg.Width, picBoxOrg.Height);
            // Columns 0 and Width−1 are left empty.
            for (int i = 1; i < picBoxOrg.Width - 1; i++)
            {
                double data;

                data = inputBuffer[dataindex];
                workvarx += stepx;
                dataindex = (int)workvarx;

                // Example with height 100, starty 0 and endy 200: a value of 50 gives 25 and is
                // drawn at row 74 after flipping. Values outside starty..endy are clamped to the
                // bottom or top row.
                int y = (int)(((data - workvary) * picBoxOrg.Height) / (range2)); 
                if (y > (picBoxOrg.Height - 1)) y = picBoxOrg.Height - 1;
                y = picBoxOrg.Height - 1 - y;
                if (y < 0) y = 0;
                if (y > picBoxOrg.Height-1) y =picBoxOrg.Height-1;
                try
                {
                    ((Bitmap)picBoxOrg.Image).SetPixel(i, y, System.Drawing.Color.FromArgb(0, 0, 0));
                }
                catch
                {
                    System.Console.WriteLine("Fout in setpixel. x={0} y={1}", i,y);
                }
            }
            // Refresh repaints the box at once, so the plot shows even while a load is still in
            // progress.
            picBoxOrg.Refresh();

        }

        private void CreateCSVfromBuffer(int Mode)
        {
            double dPointSum = 0;
            double dRounding = 0;

            List<string> data = new List<string>();

            int SampleNo;

            // Convert.ToInt32 throws FormatException when the combo holds text that is not a whole
            // number.
            SampleNo = System.Convert.ToInt32(cmbBoxSamples.Text);
            outputBuffer.Clear();
            NrOfFields = 0;

            dRounding = GetRoundingFactor();
            System.Console.WriteLine("decimals = {0}", csvDecimals);

            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            provider.NumberGroupSeparator = ",";

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


            
            int counter = 0;
            int subcounter = 0;
            for (int i = 0; i < inputBuffer.Count; i++)
            {
                // The preview limit counts input samples, not lines: with 4 samples per line, 50
                // lines are shown.
                if ((Mode == PREVIEW) && (counter == 200))
                {
                    break;
                }
                counter++;
                string line;
                line = null;
                dPointSum += inputBuffer[i];
                subcounter++;
                if (subcounter == SampleNo)
                {
                    dPointSum /= SampleNo;
                    if (dRounding != 1)
                    {
                        // The remainder keeps the sign of the sum, so negative means also move
                        // toward zero: with factor 0.004, 0.0105 becomes about 0.008 and −0.0105
                        // about −0.008.
                        dPointSum -= dPointSum % dRounding;
                    }
                    subcounter = 0;

                    line += dPointSum.ToString("F" + csvDecimals.ToString(), System.Globalization.CultureInfo.GetCultureInfo("en-US").NumberFormat);
                    dPointSum = 0;
                    data.Add(line);
                }
            }

            switch (Mode)
            {
                case PREVIEW:

                    foreach (var del in data)
                    {
                        txtBoxPreview.AppendText(del + "\r\n");
                    }
                    break;

                case OUTPUT:
                    // false means an existing file is overwritten, not appended to.
                    using (StreamWriter sw = new StreamWriter(fileOpenName_output, false))
                    {
                        foreach (var del in data)
                        {
                            sw.WriteLine(del);
                        }
                    }
                    break;
            }
            System.Console.WriteLine("NumberFormatInfo of field = {0}", NrOfFields);

            System.Windows.Forms.Cursor.Current = Cursors.Default;


        }

        /// <summary>
        /// Averages runs of SampleNo samples in the same way as CreateCSVfromBuffer, truncates each
        /// mean to an int and stores it in numUDOutputBytes bytes, little endian unless
        /// chkBigEndianOut is checked; one-byte values are cast straight from the double. Example:
        /// the value 300 (0x012C) in 2 bytes is 2C 01 little endian and 01 2C big endian.
        /// </summary>
        private void CreateBINfromBuffer(int Mode)
        {
            double dPointSum = 0;
            double dRounding = 0;

            int SampleNo;

            SampleNo = System.Convert.ToInt32(cmbBoxSamples.Text);
            NrOfFields = 0;

            dRounding = GetRoundingFactor();

            bool Big = chkBigEndianOut.Checked;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            int counter = 0;
            int outcounter = 0;

            // Output size in bytes: 1000 samples at 2 bytes each and 4 samples per value give 500
            // bytes, which is 250 values. A preview stops at 3200 bytes.
            outcounter = (inputBuffer.Count * (int)numUDOutputBytes.Value) / SampleNo;
            if ((Mode == PREVIEW) && (outcounter > 3200))
            {
                outcounter = 3200;
            }
            byte[] outputByteBuffer = new byte[outcounter];


            int outputByteIndex = 0;
            int inputIndex = 0;
            // Rounds the byte count down to whole values, so a 3-byte width with 3200 bytes leaves
            // 3198.
            outcounter = outputByteBuffer.Length / (int)numUDOutputBytes.Value;
            outcounter *= (int)numUDOutputBytes.Value;


            // outputByteIndex also advances inside the width branches, so each pass writes exactly
            // one whole value. After the loop it equals outcounter, the number of bytes filled.
            for (outputByteIndex = 0; outputByteIndex < outcounter; outputByteIndex++)
            {
                dPointSum = 0; //reset
                for (int bytecounter = 0; bytecounter < SampleNo; bytecounter++)
                {
                    if((bytecounter + inputIndex)==inputBuffer.Count)
                    {
                        break;
                    }

                    dPointSum += inputBuffer[bytecounter + inputIndex];

                }
                inputIndex += SampleNo;
                dPointSum /= SampleNo;

                if (dRounding != 1)
                {
                    dPointSum -= dPointSum % dRounding;
                }
                // Bits above the chosen width are dropped by the masks: 70000 (0x11170) in 2 bytes
                // keeps 0x1170, written as 70 11 little endian.
                if (numUDOutputBytes.Value == 1)
                {
                    outputByteBuffer[outputByteIndex] = (byte)dPointSum;
                }
                else
                {
                    if (Big == true)
                    {
                        if (numUDOutputBytes.Value == 2)
                        {
                            outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF00) >> 8);
                            outputByteIndex++;
                            outputByteBuffer[outputByteIndex] = (Byte)(((int)dPointSum) & 0xFF);
                        }
                        else if (numUDOutputBytes.Value == 3)
                        {
                            outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF0000) >> 16);
                            outputByteIndex++;
                            outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF00) >> 8);
                            outputByteIndex++;
                            outputByteBuffer[outputByteIndex] = (Byte)(((int)dPointSum) & 0xFF);
                        }
                        else if (numUDOutputBytes.Value == 4)
                        {
                            outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF000000) >> 24);
                            outputByteIndex++;
                            outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF0000) >> 16);
                            outputByteIndex++;
                            outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF00) >> 8);
                            outputByteIndex++;
                            outputByteBuffer[outputByteIndex] = (Byte)(((int)dPointSum) & 0xFF);
                        }
                    }
                    else
                    {
                        {
                            outputByteBuffer[outputByteIndex] = (Byte)(((int)dPointSum) & 0xFF);
                            outputByteIndex++;
                            outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF00) >> 8);
                            if (numUDOutputBytes.Value >= 3)
                            {
                                outputByteIndex++;
                                outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF0000) >> 16);
                            }
                            if (numUDOutputBytes.Value >= 4)
                            {
                                outputByteIndex++;
                                outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF000000) >> 24);
                            }
                        }
                    }
                }

            }

            switch (Mode)
            {
                case PREVIEW:

                    // Below 3200 bytes, the dump is cut to whole 16-byte rows, so 100 bytes show
                    // as 6 rows, or 96 bytes.
                    counter = outcounter;
                    if (counter < 3200)
                    {
                        counter = (counter / 16) * 16;
                    }
                    else
                    {
                        counter = 3200;
                    }
                    for (int i = 0; i < counter; i += 16)
                    {
                        string line;
                        line = null;
                        int lenn = Math.Min(16, counter - i);
                        Byte[] lijntje = new Byte[lenn];
                        System.Array.Copy(outputByteBuffer, i, lijntje, 0, lenn);

                        // Each row starts with its offset as four hex digits, followed by the
                        // bytes in hex and then as characters, with bytes outside 32..127 shown as
                        // dots.
                        line += i.ToString("X4");
                        line += " : ";
                        // The grouping follows the input width numUDBytes, not the output width.
                        // With width 2, each pair is shown second byte first, so little-endian
                        // values read as hex numbers.
                        if ((rBtnViewInByte.Checked) || (numUDBytes.Value == 1))
                        {
                            line += BitConverter.ToString(lijntje);
                            line += "  ";

                            for (int j = 0; j < lenn; j++)
                            {
                                if ((lijntje[j] < 32) || (lijntje[j] > 127))
                                {
                                    lijntje[j] = 46;
                                }
                            }
                            line += ASCIIEncoding.ASCII.GetString(lijntje);
                            txtBoxPreview.AppendText(line + "\r\n");
                        }
                        else if (numUDBytes.Value == 2)
                        {
                            Byte[] BytePair = new byte[2];
                            for (int h = 0; h < 16; h += 2)
                            {
                                BytePair[0] = lijntje[h + 1];
                                BytePair[1] = lijntje[h];
                                line += BitConverter.ToString(BytePair).Replace("-", ""); 
                                line += "-";
                            }
                            txtBoxPreview.AppendText(line + "\r\n");
                        }


                    }
                    break;

                case OUTPUT:

                    string ext = Path.GetExtension(fileOpenName_output);
                    // A .csv or .txt name writes each byte as a decimal number on its own line
                    // instead of as a raw byte.
                    if ((ext == ".csv") || (ext == ".txt"))
                    {
                        using (StreamWriter sw = new StreamWriter(fileOpenName_output, false))
                        {
                            String item;
                            for (int i = 0; i < outputByteIndex; i++)
                            {
                                item = outputByteBuffer[i].ToString();
                                sw.WriteLine(item);
                            }
                        }
                    }
                    else
                    {
                        BinaryWriter binOut;
                        try
                        {
                            // FileMode.Create replaces an existing file.
                            binOut = new BinaryWriter(new FileStream(fileOpenName_output, FileMode.Create));
                        }
                        catch (IOException e)
                        {
                            Console.WriteLine(e.Message + "\n Cannot create file.");
                            // The error goes on to btnCreate_Click, which reports it.
                            throw;
                        }

                        try
                        {
                            for (int i = 0; i < outputByteIndex; i++)
                            {
                                binOut.Write(outputByteBuffer[i]);
                            }
                        }
                        catch (IOException e)
                        {
                            Console.WriteLine(e.Message + "\n Cannot write to file.");
                            throw;
                        }
                        finally
                        {
                            binOut.Close();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a WAV image: the 44-byte header from the last loaded WAV, followed by averaged
        /// and rounded samples written little endian in numUDBytes bytes, the width that
        /// LoadDataFromWavFile took from the file. Samples are read by index without an end check;
        /// the sizing below keeps every run within inputBuffer, because the data part is 44 bytes
        /// smaller than the byte count of all averaged values.
        /// </summary>
        private void CreateWAVfromBuffer(int Mode)
        {
            double dPointSum = 0;
            double dRounding = 0;

            int SampleNo;

            SampleNo = System.Convert.ToInt32(cmbBoxSamples.Text);
            NrOfFields = 0;

            dRounding = GetRoundingFactor();

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            int counter = 0;
            int outcounter = 0;

            // Example: 1000 samples, 2 bytes each and 1 sample per value give 2000 bytes in total,
            // header included. That leaves 1956 data bytes, or 978 samples, which is already a
            // whole number of samples.
            outcounter = (inputBuffer.Count * (int)numUDBytes.Value) / SampleNo;
            if ((Mode == PREVIEW) && (outcounter > 3200))
            {
                outcounter = 3200;
            }
            outcounter -= 44;
            outcounter /= (int)numUDBytes.Value;
            outcounter *= (int)numUDBytes.Value;
            outcounter += 44;

            byte[] outputByteBuffer = new byte[outcounter];


            int outputByteIndex = 0;
            int inputIndex = 0;
            int datasize = 0;

            // The header comes first, unchanged except for the two size fields set after the loop.
            for (int i = 0; i < 44; i++)
            {
                outputByteBuffer[i] = wavInfoBuffer[i];
            }

            for (outputByteIndex = 44; outputByteIndex < outcounter; outputByteIndex++)
            {
                dPointSum = 0; //reset
                for (int bytecounter = 0; bytecounter < SampleNo; bytecounter++)
                {
                    dPointSum += inputBuffer[bytecounter + inputIndex];

                }
                inputIndex += SampleNo;
                dPointSum /= SampleNo;

                if (dRounding != 1)
                {
                    dPointSum -= dPointSum % dRounding;
                }
                // One-byte samples are cast straight from the double, matching the unsigned 8-bit
                // samples that the loader reads.
                if (numUDBytes.Value == 1)
                {
                    outputByteBuffer[outputByteIndex] = (byte)dPointSum;
                }
                else
                {
                    outputByteBuffer[outputByteIndex] = (Byte)(((int)dPointSum) & 0xFF);
                    outputByteIndex++;
                    outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF00) >> 8);
                    if (numUDBytes.Value >= 3)
                    {
                        outputByteIndex++;
                        outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF0000) >> 16);
                    }
                    if (numUDBytes.Value >= 4)
                    {
                        outputByteIndex++;
                        outputByteBuffer[outputByteIndex] = (Byte)((((int)dPointSum) & 0xFF000000) >> 24);
                    }
                }

            }

            // The data-chunk size at offsets 40 to 43 and the RIFF size at offsets 4 to 7, which
            // counts the 36 header bytes after it as well, are rewritten, least significant byte
            // first as the WAV format stores them. Every other header byte stays as copied from
            // the loaded file.
            datasize = outputByteBuffer.Length -44;
            outputByteBuffer[43] = (byte)(datasize >> 24);
            outputByteBuffer[42] = (byte)(datasize >> 16);
            outputByteBuffer[41] = (byte)(datasize >> 8);
            outputByteBuffer[40] = (byte)(datasize);
            outputByteBuffer[7] = (byte)((datasize + 36) >> 24);
            outputByteBuffer[6] = (byte)((datasize + 36) >> 16);
            outputByteBuffer[5] = (byte)((datasize + 36) >> 8);
            outputByteBuffer[4] = (byte)(datasize + 36);


            switch (Mode)
            {

                case PREVIEW:

                    // The preview dump includes the header and shows offsets as eight hex digits.
                    counter = Math.Min(3200, outputByteBuffer.Length);
                    for (int i = 0; i < counter; i += 16)
                    {
                        string line;
                        line = null;
                        int lenn = Math.Min(16, counter - i);
                        Byte[] lijntje = new Byte[lenn];
                        System.Array.Copy(outputByteBuffer, i, lijntje, 0, lenn);

                        line += i.ToString("X8");
                        line += " : ";
                        line += BitConverter.ToString(lijntje);
                        line += "  ";

                        for (int j = 0; j < lenn; j++)
                        {
                            if ((lijntje[j] < 32) || (lijntje[j] > 127))
                            {
                                lijntje[j] = 46;
                            }
                        }
                        line += ASCIIEncoding.ASCII.GetString(lijntje);
                        txtBoxPreview.AppendText(line + "\r\n");
                    }
                    break;

                case OUTPUT:

                    string ext = Path.GetExtension(fileOpenName_output);
                    if ((ext == ".csv") || (ext == ".txt"))
                    {
                        using (StreamWriter sw = new StreamWriter(fileOpenName_output, false))
                        {
                            String item;
                            for (int i = 0; i < outputByteIndex; i++)
                            {
                                item = outputByteBuffer[i].ToString();
                                sw.WriteLine(item);
                            }
                        }
                    }
                    else
                    {
                        BinaryWriter binOut;
                        try
                        {
                            binOut = new BinaryWriter(new FileStream(fileOpenName_output, FileMode.Create));
                        }
                        catch (IOException e)
                        {
                            Console.WriteLine(e.Message + "\n Cannot create file.");
                            throw;
                        }

                        try
                        {
                            // Binary output writes the whole buffer, header included, while the
                            // text branch above writes each byte before outputByteIndex as a
                            // decimal line.
                            for (int i = 0; i < outputByteBuffer.Length; i++)
                            {
                                binOut.Write(outputByteBuffer[i]);
                            }
                        }
                        catch (IOException e)
                        {
                            Console.WriteLine(e.Message + "\n Cannot write to file.");
                            throw;
                        }
                        finally
                        {
                            binOut.Close();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the whole file into memory and decodes it as a run of integers numUDBytes wide,
        /// using chkSigned and chkBigEndianIn. It then plots the samples and fills txtBoxOriginal
        /// with a hex dump of up to 200 rows.
        /// </summary>
        private void LoadDataFromBinFile()
        {

            NrOfFields = 0;

            // Called for csvDecimals, which it sets; the returned factor is not used here.
            GetRoundingFactor();

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            inputBuffer.Clear();
            WaitForm fWait = new WaitForm();
            fWait.lblProcess.Text = "Bytes processed";
            fWait.Show();
            Stopwatch sw = new Stopwatch();
            sw.Start();


            FileStream binfile = new FileStream(fileOpenName, FileMode.Open, FileAccess.Read);

            int filelength = (int)binfile.Length;
            byte[] databuff = new byte[filelength];
            binfile.Read(databuff, 0, filelength);
            binfile.Close();

            bool bSigned = chkSigned.Checked;
            bool bBig = chkBigEndianIn.Checked;
            short siVal = 0;
            int iVal = 0;

            // Trailing bytes that do not fill a whole sample are skipped: a 10-byte file at 3
            // bytes per sample yields 3 samples.
            int alignment = filelength % (int)numUDBytes.Value;
            if (alignment != 0)
            {
                filelength -= alignment;
            }
            for (int counter = 0; counter < filelength; counter++)
            {
                if (numUDBytes.Value == 1)
                {
                    if (bSigned == true)
                    {
                        sbyte sb = (sbyte)databuff[counter];
                        inputBuffer.Add(sb);
                    }
                    else
                    {
                        inputBuffer.Add(databuff[counter]);
                    }
                }
                else if (numUDBytes.Value == 2)
                {
                    // Example: the bytes 00 80 read little endian form 0x8000, stored as −32768
                    // when signed and 32768 when unsigned.
                    if (bSigned == true)
                    {
                        if (bBig == true)
                        {
                            siVal = (short)((databuff[counter] << 8) | databuff[counter + 1]);
                        }
                        else
                        {
                            siVal = (short)((databuff[counter + 1] << 8) | databuff[counter]);
                        }
                        inputBuffer.Add(siVal);
                    }
                    else
                    {
                        if (bBig == true)
                        {
                            iVal = ((databuff[counter] << 8) | (databuff[counter + 1]));
                        }
                        else
                        {
                            iVal = ((databuff[counter + 1] << 8) | (databuff[counter]));
                        }
                        inputBuffer.Add(iVal);
                    }
                    // Together with the loop's own step, this moves counter past both bytes just
                    // used.
                    counter++;
                }
                else if (numUDBytes.Value == 3)
                {
                    // Three bytes are read unsigned, giving 0..16777215, or signed with chkSigned,
                    // giving −8388608..8388607.
                    if (bBig == true)
                    {
                        iVal = ((databuff[counter] << 16) | (databuff[counter + 1] << 8) | (databuff[counter + 2]));
                    }
                    else
                    {
                        iVal = ((databuff[counter + 2] << 16) | (databuff[counter + 1] << 8) | (databuff[counter]));
                    }
                    if (bSigned == true)
                    {
                        // Shifting the value into the top three bytes and back extends the sign.
                        iVal = (iVal << 8) >> 8;
                    }
                    inputBuffer.Add(iVal);
                    counter++;
                    counter++;
                }
                else if (numUDBytes.Value == 4)
                {
                    // Four-byte values are always stored as a signed int; chkSigned is not read
                    // for this width.
                    if (bBig == true)
                    {
                        iVal = ((databuff[counter] << 24) | (databuff[counter + 1] << 16) | (databuff[counter + 2] << 8) | (databuff[counter + 3]));
                    }
                    else
                    {
                        iVal = ((databuff[counter + 3] << 24) | (databuff[counter + 2] << 16) | (databuff[counter + 1] << 8) | (databuff[counter]));
                    }
                    inputBuffer.Add(iVal);
                    counter++;
                    counter++;
                    counter++;
                }

                // The byte counter in the wait window is refreshed at most every 250 ms.
                if (sw.ElapsedMilliseconds > 250)
                {
                    fWait.UpdateLabel(counter);
                    fWait.Update();
                    sw.Reset();
                    sw.Start();
                }
            }
            sw.Stop();
            fWait.lblProcess.Text = "Examine data";
            fWait.UpdateLabel("");
            fWait.Update();
            DrawInputBufferToImageReset();
            DrawInputBufferToImage(0, inputBuffer.Count, inputBuffer.Min(), inputBuffer.Max());
            fWait.Dispose();


            // Rows hold 16 bytes, or 12 for 3-byte samples so that each row ends on a whole sample
            // (four triples).
            int lineNoOfBytes = 16;
            int lineFirstSample = 0;

            if (numUDBytes.Value == 3)
            {
                lineNoOfBytes = 12;
            }
            // Limits the dump to 200 rows, which is 3200 bytes, or 2400 for 3-byte samples.
            if (filelength > (200 * lineNoOfBytes))
            {
                filelength = (200 * lineNoOfBytes);
            }

            for (int i = 0; i < filelength; i += lineNoOfBytes)
            {
                string line;
                line = null;
                int lenn = Math.Min(lineNoOfBytes, filelength - i);
                Byte[] lijntje = new Byte[lenn];
                System.Array.Copy(databuff, i, lijntje, 0, lenn);

                line += i.ToString("X4");
                line += " : ";
                // The Byte view, or any one-byte input, shows hex and characters; the Input view
                // groups the bytes into samples for 2- and 3-byte widths.
                if ((rBtnViewInByte.Checked) || (numUDBytes.Value == 1))
                {
                    line += BitConverter.ToString(lijntje);
                    line += "  ";

                    for (int j = 0; j < lenn; j++)
                    {
                        if ((lijntje[j] < 32) || (lijntje[j] > 127))
                        {
                            lijntje[j] = 46;
                        }
                    }
                    line += ASCIIEncoding.ASCII.GetString(lijntje);
                    txtBoxOriginal.AppendText(line + "\r\n");
                }

                else if (numUDBytes.Value == 2)
                {
                    Byte[] BytePair = new byte[2];
                    // Each pair is shown most significant byte first (swapped when little endian),
                    // and the decoded samples of the row follow after " : ".
                    for (int h = 0; h < lenn; h += 2)
                    {
                        if (bBig == true)
                        {
                            BytePair[0] = lijntje[h];
                            BytePair[1] = lijntje[h + 1];
                        }
                        else
                        {
                            BytePair[0] = lijntje[h + 1];
                            BytePair[1] = lijntje[h];
                        }
                        line += BitConverter.ToString(BytePair).Replace("-", ""); 
                        line += "-";
                    }

                    line += " : ";
                    // lineFirstSample is the index of the row's first sample and advances by 8
                    // for each 16-byte row.
                    for (int h = lineFirstSample; h < (lineFirstSample + (lenn / 2)); h++)
                    {
                        line += inputBuffer[h].ToString();
                        line += " ";
                    }
                    lineFirstSample += 8;

                    txtBoxOriginal.AppendText(line + "\r\n");
                }
                else if (numUDBytes.Value == 3)
                {
                    Byte[] ByteTriple = new byte[3];
                    // Each triple is shown most significant byte first, then the row's four
                    // decoded samples; lineFirstSample advances by 4 for each 12-byte row.
                    for (int h = 0; h < lenn; h += 3)
                    {
                        if (bBig == true)
                        {
                            ByteTriple[0] = lijntje[h];
                            ByteTriple[1] = lijntje[h + 1];
                            ByteTriple[2] = lijntje[h + 2];
                        }
                        else
                        {
                            ByteTriple[0] = lijntje[h + 2];
                            ByteTriple[1] = lijntje[h + 1];
                            ByteTriple[2] = lijntje[h];
                        }
                        line += BitConverter.ToString(ByteTriple).Replace("-", ""); 
                        line += "-";
                    }

                    line += " : ";
                    for (int h = lineFirstSample; h < (lineFirstSample + (lenn / 3)); h++)
                    {
                        line += inputBuffer[h].ToString();
                        line += " ";
                    }
                    lineFirstSample += 4;

                    txtBoxOriginal.AppendText(line + "\r\n");
                }

            }

            lblLines.Text = "Number of samples = " + inputBuffer.Count.ToString();
            lblMin.Text = "Min : " + Convert.ToString(inputBuffer.Min());
            lblMax.Text = "Max : " + Convert.ToString(inputBuffer.Max());
        }

        /// <summary>
        /// Reads a WAV file that is taken to have the canonical 44-byte header, with sample data
        /// from offset 44 onward. Offset 22 is the low byte of the channel count, and offset 32 is
        /// the low byte of the block size, which for mono equals the bytes per sample. The header
        /// is kept in wavInfoBuffer for CreateWAVfromBuffer.
        /// </summary>
        private void LoadDataFromWavFile()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            inputBuffer.Clear();
            WaitForm fWait = new WaitForm();
            fWait.lblProcess.Text = "Bytes processed";
            fWait.Show();
            Stopwatch sw = new Stopwatch();
            sw.Start();

            FileStream binfile = new FileStream(fileOpenName, FileMode.Open, FileAccess.Read);


            int filelength = (int)binfile.Length;
            byte[] databuff = new byte[filelength];
            binfile.Read(databuff, 0, filelength);
            binfile.Close();

            // A file shorter than 44 bytes makes this copy throw.
            Array.Copy(databuff, wavInfoBuffer, 44);

            // Any channel count other than one stops here with inputBuffer already cleared, so no
            // samples remain loaded.
            if (databuff[22] != 1)
            {
                System.Windows.Forms.MessageBox.Show("File is not mono, so this is not supported(yet)!");
                sw.Stop();
                fWait.Dispose();
                return;
            }

            int bytesPerSample = databuff[32];


            // Sets the width used by CreateWAVfromBuffer and the views; a value outside the
            // control's Minimum..Maximum range throws.
            numUDBytes.Value = bytesPerSample;

            // Each pass reads one sample and moves counter past its extra bytes; block sizes other
            // than 1 and 2 are read as 3-byte samples.
            for (int counter = 44; counter < filelength; counter++)
            {
                if (bytesPerSample == 1)
                {
                    // 8-bit samples are unsigned, 0..255 around 128.
                    inputBuffer.Add(databuff[counter]);
                }
                else if (bytesPerSample == 2)
                {
                    // Two-byte samples are little endian and signed: the bytes 18 FC give 0xFC18,
                    // stored as −1000.
                    short siVal = (short)((databuff[counter + 1] << 8) | databuff[counter]);
                    inputBuffer.Add(siVal);
                    counter++;
                }
                else
                {
                    // 3-byte samples are little endian and signed, giving −8388608..8388607.
                    int iVal = ((databuff[counter + 2] << 16) | (databuff[counter + 1] << 8) | (databuff[counter]));
                    // Shifting the value into the top three bytes and back extends the sign.
                    iVal = (iVal << 8) >> 8;
                    inputBuffer.Add(iVal);
                    counter++;
                    counter++;
                }
                if (sw.ElapsedMilliseconds > 250)
                {
                    fWait.UpdateLabel(counter);
                    fWait.Update();
                    sw.Reset();
                    sw.Start();
                }
            }
            sw.Stop();
            fWait.lblProcess.Text = "Examine data";
            fWait.UpdateLabel("");
            fWait.Update();
            DrawInputBufferToImageReset();
            DrawInputBufferToImage(0, inputBuffer.Count, inputBuffer.Min(), inputBuffer.Max());
            fWait.Dispose();


            // The dump covers at most the first 3200 bytes, header included, in 16-byte rows.
            if (filelength > 3200)
            {
                filelength = 3200;
            }

            for (int i = 0; i < filelength; i += 16)
            {
                string line;
                line = null;
                int lenn = Math.Min(16, filelength - i);
                Byte[] lijntje = new Byte[lenn];
                System.Array.Copy(databuff, i, lijntje, 0, lenn);

                line += i.ToString("X8");
                line += " : ";
                line += BitConverter.ToString(lijntje);
                line += "  ";

                for (int j = 0; j < lenn; j++)
                {
                    if ((lijntje[j] < 32) || (lijntje[j] > 127))
                    {
                        lijntje[j] = 46;
                    }
                }
                line += ASCIIEncoding.ASCII.GetString(lijntje);
                txtBoxOriginal.AppendText(line + "\r\n");

            }

            lblLines.Text = "Number of bytes = " + inputBuffer.Count.ToString();
            lblMin.Text = "Min : " + Convert.ToString(inputBuffer.Min());
            lblMax.Text = "Max : " + Convert.ToString(inputBuffer.Max());
        }

        /// <summary>
        /// Clears the preview box and runs the writer for the output type in PREVIEW mode. "None"
        /// shows nothing, while .bin, .raw, "All" and any typed text go to CreateBINfromBuffer.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            txtBoxPreview.Clear();
            //File Handling
            switch (cmbOutputFile.Text)
            {
                case "None":
                    return;

                case ".bin":
                    Console.WriteLine("Binary file");
                    break;
            }
            switch (cmbOutputFile.Text)
            {

                case ".csv":
                case ".txt":
                    CreateCSVfromBuffer(PREVIEW);
                    break;

                case ".wav":
                    CreateWAVfromBuffer(PREVIEW);
                    break;

                default:
                    CreateBINfromBuffer(PREVIEW);
                    break;
            }
        }

        /// <summary>
        /// Maps the rounding choice to a factor and to the number of decimals for CSV output; the
        /// writers treat a factor of 1 as no rounding. Typed text is parsed with the current
        /// culture, and csvDecimals counts every digit after the first '.' or ','. Text that does
        /// not parse gives factor 1 and 0 decimals, and typing "1" also turns rounding off.
        /// </summary>
        private double GetRoundingFactor()
        {
            double dRounding = 0;
            //Adjust with resolution
            csvDecimals = 0;
            switch (cmbBoxRounding.Text)
            {
                case "None":
                    dRounding = 1;
                    csvDecimals = 0;
                    break;
                case "8-bit":
                    dRounding = 0.004;
                    csvDecimals = 3;
                    break;
                case "10-bit":
                    dRounding = 0.001;
                    csvDecimals = 3;
                    break;
                case "12-bit":
                    dRounding = 0.00025;
                    csvDecimals = 5;
                    break;
                case "14-bit":
                    dRounding = 0.0000625;
                    csvDecimals = 7;
                    break;
                case "16-bit":
                    dRounding = 0.000015625;
                    csvDecimals = 9;
                    break;
                default:
                    try
                    {
                        dRounding = System.Convert.ToDouble(cmbBoxRounding.Text);
                        bool bCorrectData = false;
                        for (int i = 0; i < cmbBoxRounding.Text.Length; i++)
                        {
                            if ((cmbBoxRounding.Text[i] >= '0') && (cmbBoxRounding.Text[i] <= '9'))
                            {
                                if (bCorrectData == true)
                                {
                                    csvDecimals++;
                                }
                            }
                            else
                            {
                                if ((cmbBoxRounding.Text[i] == '.') || (cmbBoxRounding.Text[i] == ','))
                                {
                                    bCorrectData = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                        dRounding = 1;
                    }
                    break;
            }

            return dRounding;
        }
        private void btnInfo_Click(object sender, EventArgs e)
        {
            // Opens the information window without blocking the main form.
            RenrotraInfo infowindow = new RenrotraInfo();
            infowindow.Show();
        }

        /// <summary>
        /// Shows the width, signed and big-endian controls only for binary input types, then sets
        /// the output type to the same value as the input type.
        /// </summary>
        private void cmbFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbFileType.Text)
            {
                case ".csv":
                case ".txt":
                    lblBytes.Visible = false;
                    numUDBytes.Visible = false;
                    chkSigned.Visible = false;
                    chkBigEndianIn.Visible = false;
                    break;
                case ".bin":
                case ".raw":
                case "All":
                    lblBytes.Visible = true;
                    numUDBytes.Visible = true;
                    chkSigned.Visible = true;
                    chkBigEndianIn.Visible = true;
                    break;
                case ".wav":
                    lblBytes.Visible = false;
                    numUDBytes.Visible = false;
                    chkSigned.Visible = false;
                    chkBigEndianIn.Visible = false;
                    break;
                case "None":
                default:
                    lblBytes.Visible = false;
                    numUDBytes.Visible = false;
                    chkSigned.Visible = false;
                    chkBigEndianIn.Visible = false;
                    break;
            }
            cmbOutputFile.Text = cmbFileType.Text;
        }

        /// <summary>
        /// Shows the options that fit the output type; big endian is hidden for .wav because
        /// CreateWAVfromBuffer always writes little endian.
        /// </summary>
        private void cmbOutputFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbOutputFile.Text)
            {
                case ".csv":
                case ".txt":
                    chkBoxFilterTime.Visible = true;
                    numUDOutputBytes.Visible = false;
                    lblOutputBytes.Visible = false;
                    chkBigEndianOut.Visible = false;
                    break;
                case ".bin":
                case ".raw":
                case "All":
                case ".wav":
                    chkBoxFilterHeader.Visible = false;
                    chkBoxFilterTime.Visible = false;
                    numUDOutputBytes.Visible = true;
                    lblOutputBytes.Visible = true;
                    if (cmbOutputFile.Text == ".wav")
                    {
                        chkBigEndianOut.Visible = false;
                    }
                    else
                    {
                        chkBigEndianOut.Visible = true;
                    }
                    break;
                case "None":
                default:
                    chkBoxFilterHeader.Visible = false;
                    chkBoxFilterTime.Visible = false;
                    numUDOutputBytes.Visible = false;
                    lblOutputBytes.Visible = false;
                    chkBigEndianOut.Visible = false;
                    break;




            }
        }

        /// <summary>
        /// Stores the options, including the save count, under the same settings names the
        /// constructor reads; Save writes them to the user's settings file.
        /// </summary>
        private void ZalleDex_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.TmesSaved = TimesSaved;
            Properties.Settings.Default.FileTypeIn = cmbFileType.Text;
            Properties.Settings.Default.UDBytesIn = numUDBytes.Value;
            Properties.Settings.Default.SigneIn = chkSigned.Checked;
            Properties.Settings.Default.InputDir = InputDir;
            Properties.Settings.Default.FileTypeOut = cmbOutputFile.Text;
            Properties.Settings.Default.FilterHeader = chkBoxFilterHeader.Checked;
            Properties.Settings.Default.FilterTime = chkBoxFilterTime.Checked;
            Properties.Settings.Default.UDBytesOut = numUDOutputBytes.Value;
            Properties.Settings.Default.Samples = cmbBoxSamples.Text;
            Properties.Settings.Default.Rounding = cmbBoxRounding.Text;
            Properties.Settings.Default.OutputDir = OutputDir;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Loads fileOpenName again with the current options, such as a changed byte width or sign,
        /// picking the loader by extension just as btnOPen_Click does. The create and preview
        /// buttons are not enabled here.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {

            using (OpenFileDialog f = new OpenFileDialog())
            {
                lblOriginal.Text = Path.GetFileName(fileOpenName);
                txtBoxOriginal.Clear();

                switch (Path.GetExtension(fileOpenName))
                {
                    case ".csv":
                    case ".txt":
                        LoadDataFromCSVFile();
                        break;
                    case ".wav":
                        LoadDataFromWavFile();
                        break;
                    default:
                        LoadDataFromBinFile();
                        break;
                }
            }

        }


        /// <summary>
        /// Takes the first dropped path, sets the input type from its extension, and calls the type
        /// handler directly so the binary options appear, then loads the file again.
        /// </summary>
        private void txtBoxOriginal_DragDrop(object sender, DragEventArgs e)
        {
            var filePaths = (string[])(e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop, false));

            fileOpenName = filePaths[0];
            cmbFileType.Text = Path.GetExtension(fileOpenName);
            cmbFileType_SelectedIndexChanged(sender, e);
            btnReload.Visible = true;
            btnReload_Click(sender, e);
        }

        private void txtBoxOriginal_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts every drag as a copy, so the drop handler runs for any data dragged in.
            e.Effect = DragDropEffects.Copy;
        }

        private void btnDonate_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Thank you for using this BDC application.\nwww.renrotra.example\n"
            + "If you want to make a contribution/donation for usage of this application use the "
            + "following information :\n\n Account : NL00 BANK 0000 0000 00\n Name : Sample Person\n Comment : Renrotra BDC\n (Optional : emailaddress)\n\nPlease minimum 10 euro", "Renrotra");
        }

        /// <summary>
        /// A left click zooms the horizontal axis and a Ctrl+left click the vertical one, each
        /// around the clicked point, with the window halved each time relative to the whole buffer;
        /// a right click resets both axes. e is cast to MouseEventArgs to read the button and the
        /// position.
        /// </summary>
        private void picBoxOrg_Click(object sender, EventArgs e)
        {
            if (inputBuffer.Count != 0)
            {
                MouseEventArgs me = (MouseEventArgs)e;
                Point coordinates = me.Location;

                if ((me.Button == System.Windows.Forms.MouseButtons.Left) && (!System.Windows.Forms.Control.ModifierKeys.HasFlag(System.Windows.Forms.Keys.Control)))
                {
                    // Example: 1000 samples in a 300-pixel box, with a first click at x 150, give
                    // clicked sample 500, clicks 2, range 500 and window 250..750. A second click
                    // at x 0 picks sample 250 and gives range 250 and window 125..375.
                    DrawInputBufferPointClicked = DrawInputBufferPointStart + (((DrawInputBufferRange / picBoxOrg.Width) * coordinates.X));

                    DrawInputBufferClicks *= 2;
                    // Both operands are int, so the division truncates: 1000 samples give 125 at 8
                    // clicks and 62 at 16.
                    DrawInputBufferRange = inputBuffer.Count / DrawInputBufferClicks;

                    // A window that would cross either end is moved to sit against that end,
                    // keeping its width.
                    if ((DrawInputBufferPointClicked - (DrawInputBufferRange / 2)) < 0)
                    {
                        DrawInputBufferPointStart = 0;
                        DrawInputBufferPointEnd = DrawInputBufferRange;
                    }
                    else if ((DrawInputBufferPointClicked + (DrawInputBufferRange / 2)) > inputBuffer.Count)
                    {
                        DrawInputBufferPointStart = inputBuffer.Count - DrawInputBufferRange;
                        DrawInputBufferPointEnd = inputBuffer.Count;
                    }
                    else
                    {
                        DrawInputBufferPointStart = DrawInputBufferPointClicked - (DrawInputBufferRange / 2);
                        DrawInputBufferPointEnd = DrawInputBufferPointClicked + (DrawInputBufferRange / 2);


                    }

                    DrawInputBufferToImage(DrawInputBufferPointStart, DrawInputBufferPointEnd, DrawInputBufferPointStartY, DrawInputBufferPointEndY);
                    btnGraphDisplay.Visible = true;

                }
                else if ((me.Button == System.Windows.Forms.MouseButtons.Right) && (!System.Windows.Forms.Control.ModifierKeys.HasFlag(System.Windows.Forms.Keys.Control)))
                {
                    //reset
                    DrawInputBufferToImageReset();

                    DrawInputBufferToImage(0, inputBuffer.Count, inputBuffer.Min(), inputBuffer.Max());

                }
                //Vertical zooming
                if ((me.Button == System.Windows.Forms.MouseButtons.Left) && (System.Windows.Forms.Control.ModifierKeys.HasFlag(System.Windows.Forms.Keys.Control)))
                {
                    // y is counted up from the bottom. Example: values 0..100 in a 100-pixel box
                    // with a Ctrl+click at y 20 pick value 80. clicksY 2 gives range 50, and since
                    // 80 + 25 passes the maximum, the window becomes 50..100.
                    DrawInputBufferPointClickedY = (DrawInputBufferPointStartY + (((DrawInputBufferRangeY / picBoxOrg.Height) * (picBoxOrg.Height - coordinates.Y))));

                    DrawInputBufferClicksY *= 2;
                    DrawInputBufferRangeY = (inputBuffer.Max() - inputBuffer.Min()) / DrawInputBufferClicksY;

                    if ((DrawInputBufferPointClickedY - (DrawInputBufferRangeY / 2)) < inputBuffer.Min())
                    {
                        DrawInputBufferPointStartY = inputBuffer.Min();
                        DrawInputBufferPointEndY = inputBuffer.Min() + DrawInputBufferRangeY;
                    }
                    else if ((DrawInputBufferPointClickedY + (DrawInputBufferRangeY / 2)) > inputBuffer.Max())
                    {
                        DrawInputBufferPointStartY = inputBuffer.Max() - DrawInputBufferRangeY;
                        DrawInputBufferPointEndY = inputBuffer.Max();
                    }
                    else
                    {
                        DrawInputBufferPointStartY = DrawInputBufferPointClickedY - (DrawInputBufferRangeY / 2);
                        DrawInputBufferPointEndY = DrawInputBufferPointClickedY + (DrawInputBufferRangeY / 2);


                    }
                    DrawInputBufferToImage(DrawInputBufferPointStart, DrawInputBufferPointEnd, DrawInputBufferPointStartY, DrawInputBufferPointEndY);
                    btnGraphDisplay.Visible = true;
                }
                else if ((me.Button == System.Windows.Forms.MouseButtons.Right) && (System.Windows.Forms.Control.ModifierKeys.HasFlag(System.Windows.Forms.Keys.Control)))
                {
                    //reset
                    DrawInputBufferToImageReset();

                    DrawInputBufferToImage(0, inputBuffer.Count, inputBuffer.Min(), inputBuffer.Max());

                }

            }
        }

        private void DrawInputBufferToImageReset()
        {
            // Sets both axes to the whole buffer and hides the crop button, which is offered only
            // after a zoom. Callers run this before drawing whenever inputBuffer has changed; Min
            // and Max throw when the buffer is empty.
            DrawInputBufferClicks = 1;
            DrawInputBufferRange = inputBuffer.Count;
            DrawInputBufferPointClicked = 0;
            DrawInputBufferPointStart = 0;
            DrawInputBufferPointEnd = inputBuffer.Count;
            DrawInputBufferClicksY = 1;
            DrawInputBufferRangeY = inputBuffer.Max() - inputBuffer.Min();
            DrawInputBufferPointClickedY = 0;
            DrawInputBufferPointStartY = inputBuffer.Min();
            DrawInputBufferPointEndY = inputBuffer.Max();

            btnGraphDisplay.Visible = false;
        }

    }
}
