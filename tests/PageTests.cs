/*
 * Tests three device pages directly: each test builds and shows a page, pushes values through its
 * public setters, then checks the getters and the labels the user sees. Clicks go through Ui.Click
 * so the controls' own handlers run. Ui.Find finds controls by name at any depth. Each page is
 * disposed by its using block.
 */
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace Tests
{
    public class FormHomeTests
    {
        // Read and write clamp the set current to the driver's range; 65535 means no range read.
        [Fact]
        public void CurrentRangeClampsTheSetCurrentAndTheRadioButtonsPickTheDimMode()
        {
            using (var home = new FormHome())
            {
                // Showing the page first creates its controls; a control on a form that was never
                // shown reports Visible as false.
                home.Show();
                var range = Ui.Find(home, "lab_Iout_Range");
                // The maximum comes first and the minimum second, while the label prints them low
                // to high.
                home.SetIoutRang(1050, 700);
                Assert.True(range.Visible);
                Assert.Equal("700 - 1050 mA", range.Text);
                // 2000 is above 1050 and is stored as 1050; 100 is below 700 and becomes 700.
                home.IoutSet(2000);
                Assert.Equal(1050, home.GetIoutSet());
                home.IoutSet(100);
                Assert.Equal(700, home.GetIoutSet());

                // The 65535 pair hides the label but keeps the stored range at 1050 and 700, as
                // the next lines check.
                home.SetIoutRang(65535, 65535);
                Assert.False(range.Visible);
                home.GetIoutRang(out ushort max, out ushort min);
                Assert.Equal((1050, 700), (max, min));

                // Each radio button selects its own code: 1-10V gives 10 and PWM gives 12.
                Ui.Click(Ui.Find(home, "rBt_Dim_1V10"));
                Assert.Equal(10, home.GetDimModeNFC());
                Ui.Click(Ui.Find(home, "rBt_Dim_PWM"));
                Assert.Equal(12, home.GetDimModeNFC());
            }
        }
    }

    public class DALTests
    {
        // Block 72 carries the short address as (addr << 1) + 1 and 0xFF for a masked setting.
        [Fact]
        public void MaskedSettingsReadAs0xFFAndTheShortAddressRoundTrips()
        {
            using (var dal = new DAL())
            {
                dal.Show();
                // 0x0B is 11, which is (5 << 1) + 1, so the label shows address 5 while the getter
                // returns the raw byte.
                dal.Set_ShortAddr(0x0B);
                Assert.Equal(0x0B, dal.Get_ShortAddr());
                Assert.Equal("5", Ui.Find(dal, "lab_ShortAddr").Text);

                var powerOn = Ui.Find(dal, "lab_PowerOnLevel");
                // 0xFF reads back unchanged and the label shows MASK; level 100 is printed in
                // decimal.
                dal.Set_PowerOnLevel(0xFF);
                Assert.Equal(0xFF, dal.Get_PowerOnLevel());
                Assert.Equal("MASK", powerOn.Text);
                dal.Set_PowerOnLevel(100);
                Assert.Equal(100, dal.Get_PowerOnLevel());
                Assert.Equal("100", powerOn.Text);

                // Ticking the EOF box masks the setting, so it reads 0xFF.
                Ui.Click(Ui.Find(dal, "chkBox_EOF"));
                Assert.Equal(0xFF, dal.Get_EOF());
                Assert.Equal("MASK", Ui.Find(dal, "lab_EOF_val").Text);
                // After a reset the power-on level reads 0xFE.
                Ui.Click(Ui.Find(dal, "btn_DAL_Reset"));
                Assert.Equal(0xFE, dal.Get_PowerOnLevel());
            }
        }
    }

    public class DMXTests
    {
        // The DMX block carries address 1..512 and fail mode 0x01 with level and time, else all 0xFF.
        [Fact]
        public void AddressAndFailModeRoundTripAndDisabledFailModeReadsAllOnes()
        {
            using (var dmx = new DMX())
            {
                dmx.Show();
                dmx.Set_ShortAddr(300);
                Assert.Equal(300, dmx.Get_ShortAddr());
                // 600 lies outside 1..512 and reads back as 1.
                dmx.Set_ShortAddr(600);
                Assert.Equal(1, dmx.Get_ShortAddr());

                // With enable byte 0x01 the level and time are kept, and the loss-time label shows
                // the time divided by ten, so 50 becomes 5.
                dmx.Set_FailMode(0x01, 200, 50);
                dmx.Get_FailMode(out byte en, out byte level, out ushort time);
                Assert.Equal((1, 200, 50), (en, level, time));
                Assert.Equal("5", Ui.Find(dmx, "lab_LossTime").Text);

                // Enable byte 0x00 makes all three fields read as all ones.
                dmx.Set_FailMode(0x00, 200, 50);
                dmx.Get_FailMode(out en, out level, out time);
                Assert.Equal((0xFF, 0xFF, 0xFFFF), (en, level, time));

                var bar = Ui.Find(dmx, "radBar_FailLevel");
                // Ticking the enable box from the disabled state shows the level bar and reads
                // back as enabled, with level 255 and time 100.
                Ui.Click(Ui.Find(dmx, "chkBox_FailMode_En"));
                Assert.True(bar.Visible);
                dmx.Get_FailMode(out en, out level, out time);
                Assert.Equal((1, 255, 100), (en, level, time));
            }
        }
    }
}
