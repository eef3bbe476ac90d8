/*
 * Tests of the form's start-up state, run through FormHelper. One test sets every saved choice,
 * calls the closing handler, and then opens a second form on the kept settings to check that each
 * choice comes back. The other checks that choosing binary input shows the width, sign and
 * byte-order controls and sets the output type to match. It also checks that CSV input hides those
 * controls again.
 */
using System.Windows.Forms;
using Xunit;

namespace ZalleDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void ChoicesSurviveARestart()
        {
            using (var h = new FormHelper())
            {
                h.Get<ComboBox>("cmbFileType").Text = ".bin";
                h.Get<ComboBox>("cmbOutputFile").Text = ".raw";
                h.Get<NumericUpDown>("numUDBytes").Value = 3;
                h.Get<NumericUpDown>("numUDOutputBytes").Value = 4;
                h.Get<CheckBox>("chkSigned").Checked = true;
                h.Get<ComboBox>("cmbBoxSamples").Text = "16";
                h.Get<ComboBox>("cmbBoxRounding").Text = "12-bit";
                // The closing handler is called directly to store the choices. The second helper
                // keeps the settings instead of resetting them, so it only finds the values that
                // this handler saved.
                h.Call("ZalleDex_FormClosing", h.Form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }
            using (var h = new FormHelper(keepSettings: true))
            {
                Assert.Equal(".bin", h.Get<ComboBox>("cmbFileType").Text);
                Assert.Equal(".raw", h.Get<ComboBox>("cmbOutputFile").Text);
                Assert.Equal(3, h.Get<NumericUpDown>("numUDBytes").Value);
                Assert.Equal(4, h.Get<NumericUpDown>("numUDOutputBytes").Value);
                Assert.True(h.Get<CheckBox>("chkSigned").Checked);
                Assert.Equal("16", h.Get<ComboBox>("cmbBoxSamples").Text);
                Assert.Equal("12-bit", h.Get<ComboBox>("cmbBoxRounding").Text);
            }
        }

        [Fact]
        public void BinaryInputShowsItsControlsAndCsvHidesThem()
        {
            using (var h = new FormHelper())
            {
                h.Get<ComboBox>("cmbFileType").Text = ".bin";
                Assert.True(h.Get<NumericUpDown>("numUDBytes").Visible);
                Assert.True(h.Get<CheckBox>("chkSigned").Visible);
                Assert.True(h.Get<CheckBox>("chkBigEndianIn").Visible);
                // Choosing binary input also switches the output type to binary.
                Assert.Equal(".bin", h.Get<ComboBox>("cmbOutputFile").Text);

                // Switching back to CSV hides the binary controls, because a CSV file has no
                // width, sign or byte order.
                h.Get<ComboBox>("cmbFileType").Text = ".csv";
                Assert.False(h.Get<NumericUpDown>("numUDBytes").Visible);
                Assert.False(h.Get<CheckBox>("chkSigned").Visible);
                Assert.False(h.Get<CheckBox>("chkBigEndianIn").Visible);
            }
        }
    }
}
