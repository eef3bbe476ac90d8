/*
 * Edits the loaded samples in inputBuffer in place. It can rescale them onto a typed min..max,
 * keep one sample from every group of N+1, or crop them to the part shown in the zoomed graph.
 * Each button handler rewrites the list, then calls DrawInputBufferToImageReset before
 * DrawInputBufferToImage, because the reset recomputes the zoom fields from the changed data; it
 * then refreshes the sample count and the Min/Max labels. The two KeyPress handlers limit what can
 * be typed into the range boxes that the rescale reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDex
{
    public partial class ZalleDex : Form
    {

        /// <summary>
        /// Maps inputBuffer linearly from its Min..Max onto the typed min..max in place, so
        /// previews and saves use the new values. Example: data spanning 0..200 mapped onto 0..100
        /// turns 50 into 25. Flat data has no range and maps every sample onto min.
        /// </summary>
        private void btnRangeConverter_Click(object sender, EventArgs e)
        {
            // Min and Max throw InvalidOperationException when inputBuffer is empty, so at least
            // one sample must have been loaded first.
            double dMin = inputBuffer.Min();
            double dRange = inputBuffer.Max() - dMin;
            int iCount = inputBuffer.Count;
            double dMinOut = 0;
            double dMaxOut = 0;

            // The boxes take a comma as the decimal mark, whatever the system culture.
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ",";
            provider.NumberGroupSeparator = ".";

            try
            {
                dMinOut = System.Convert.ToDouble(txtRangeMin.Text, provider);
                dMaxOut = System.Convert.ToDouble(txtRangeMax.Text, provider);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Input min or max not accepted");
                return;
            }

            // A typed min above max gives a negative output range and flips the data: with min 100
            // and max 0, the lowest sample becomes 100 and the highest 0.
            double dRangeOut = dMaxOut - dMinOut;
            // Flat data is divided by 1 instead of 0, so every sample becomes min.
            if (dRange == 0)
            {
                dRange = 1;
            }

            for (int i = 0; i < iCount; i++)
            {
                inputBuffer[i] = (((inputBuffer[i] - dMin) * dRangeOut) / dRange) + dMinOut;
            }

            DrawInputBufferToImageReset();
            DrawInputBufferToImage(0, inputBuffer.Count, inputBuffer.Min(), inputBuffer.Max());

            lblLines.Text = "Number of samples = " + inputBuffer.Count.ToString();
            lblMin.Text = "Min : " + Convert.ToString(inputBuffer.Min());
            lblMax.Text = "Max : " + Convert.ToString(inputBuffer.Max());


        }
        /// <summary>
        /// Keeps the first sample of every group of N+1, where N is numUDReduce. With N = 2, a
        /// 10-sample buffer keeps indices 0, 3, 6 and 9, leaving 4 samples.
        /// </summary>
        private void btnReduce_Click(object sender, EventArgs e)
        {
            int iCount = inputBuffer.Count;
            int iDistance = (int)numUDReduce.Value;


            iDistance++;
            int jj = 0;
            for (int ii = 0; ii < iCount; ii += iDistance)
            {
                // Compacts in place: jj never passes ii, so each sample is read before its slot
                // can be overwritten.
                inputBuffer[jj] = inputBuffer[ii];
                jj++;
            }

            // Drops the now unused tail, from index jj to the old end.
            inputBuffer.RemoveRange(jj, iCount - jj);

            DrawInputBufferToImageReset();
            DrawInputBufferToImage(0, inputBuffer.Count, inputBuffer.Min(), inputBuffer.Max());

            lblLines.Text = "Number of samples = " + inputBuffer.Count.ToString();
            lblMin.Text = "Min : " + Convert.ToString(inputBuffer.Min());
            lblMax.Text = "Max : " + Convert.ToString(inputBuffer.Max());
        }

        /// <summary>
        /// Keeps only the samples from DrawInputBufferPointStart up to, but not including,
        /// DrawInputBufferPointEnd, which is the horizontal window of the zoomed graph; the
        /// vertical zoom is not applied. With start 250 and end 750 the buffer shrinks to 500
        /// samples, and old index 250 becomes index 0.
        /// </summary>
        private void btnGraphDisplay_Click(object sender, EventArgs e)
        {
            int iCount = inputBuffer.Count;
            int jj = 0;
            for (int ii = (int)DrawInputBufferPointStart; ii < DrawInputBufferPointEnd; ii++)
            {
                inputBuffer[jj] = inputBuffer[ii];
                jj++;
            }
            inputBuffer.RemoveRange(jj, iCount - jj);

            DrawInputBufferToImageReset();
            DrawInputBufferToImage(0, inputBuffer.Count, inputBuffer.Min(), inputBuffer.Max());

            lblLines.Text = "Number of samples = " + inputBuffer.Count.ToString();
            lblMin.Text = "Min : " + Convert.ToString(inputBuffer.Min());
            lblMax.Text = "Max : " + Convert.ToString(inputBuffer.Max());
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and a comma; setting Handled drops
        /// any other key, so a minus sign cannot be typed and only non-negative limits can be
        /// entered from the keyboard.
        /// </summary>
        private void txtRangeMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != ','))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == ',')
                && ((sender as TextBox).Text.IndexOf(',') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same filter as txtRangeMin_KeyPress to the max box.
        /// </summary>
        private void txtRangeMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != ','))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == ',')
                && ((sender as TextBox).Text.IndexOf(',') > -1))
            {
                e.Handled = true;
            }
        }
    }
}
