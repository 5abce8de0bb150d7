using System.Windows.Forms;
using Telerik.WinControls.UI;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace Tests
{
    public class FormOTPTests
    {
        // Every write path reads back with GetConfig(U, H, ValH, OFF) what Reset_Config(U, H, OFF, ValH) set.
        [Fact]
        public void ResetConfigIsReadBackByGetConfig()
        {
            using (var otp = new FormOTP())
            {
                otp.Reset_Config(120, 90, 30, 40);
                ushort u = 0, h = 0, off = 0;
                byte valH = 0;
                otp.GetConfig(ref u, ref h, ref valH, ref off);
                Assert.Equal(new[] { 120, 90, 30, 40 }, new int[] { u, h, off, valH });
            }
        }

        // The profile import and export read these labels and bars by name: ohms = bar value x 10.
        [Fact]
        public void TrackBarMovesItsLabel()
        {
            using (var otp = new FormOTP())
            {
                ((RadTrackBar)Ui.Find(otp, "radTrackBar_Tmp_U")).Value = 85;
                ((RadTrackBar)Ui.Find(otp, "radTrackBar_Val_H")).Value = 30;
                Assert.Equal("850Ω", Ui.Find(otp, "OTP_TMP_U").Text);
                Assert.Equal("30%", Ui.Find(otp, "OTP_VAL_H").Text);
            }
        }
    }

    public class FormHomeCVTests
    {
        // The tag holds the voltage as a fraction of 1024 of the full scale named in the model.
        [Theory]
        [InlineData("LD-V012-60", 12)]
        [InlineData("LD-V024-60", 24)]
        [InlineData("LD-V048-100-AR", 48)]
        public void VoModeComesFromTheModelName(string model, int volts)
        {
            using (var cv = new FormHomeCV())
            {
                cv.SetDrvModel(model);
                Assert.Equal(volts, cv.GetVoMode());
            }
        }

        // SetVoutRang takes the minimum first; a set value outside the range is moved onto it.
        [Fact]
        public void VoutSetStaysInsideTheRange()
        {
            using (var cv = new FormHomeCV())
            {
                cv.SetVoutRang(10, 20);
                cv.GetVoutRang(out decimal min, out decimal max);
                Assert.Equal(new[] { 10m, 20m }, new[] { min, max });
                cv.ResetVoutSet(25);
                Assert.Equal(20m, cv.GetVoutSet());
                cv.ResetVoutSet(5);
                Assert.Equal(10m, cv.GetVoutSet());
                cv.ResetVoutSet(12.5m);
                Assert.Equal(12.5m, cv.GetVoutSet());
            }
        }
    }
}
