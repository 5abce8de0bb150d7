using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The cable jobs (FrmMain.ProgrammerAndModel, .CableRead and .CableWrite), driven from the
    /// toolbar on the seeded driver. The stand-in answers each frame at once, so Run sets the cable
    /// timers to 1 ms instead of the 100 ms per frame (1800 ms before the verify read) the code
    /// waits for a real programmer.
    /// </summary>
    public class CableJobTests
    {
        const string ReadOk = "Read LED driver parameters OK", WriteOk = "Parameters set up and verify OK",
            Ready = "Cable programmer is ready for operation now", CommFail = "Error, communcation fails, please try to read/set LED driver again",
            NoDriver = "Error, no LED driver detected";

        static FrmMain Connect(string seed = null)
        {
            var main = MainWindow.Open(MainWindow.Cable, seed);
            Assert.True(Run(main, () => MainWindow.Status(main).StartsWith("Cable programmer version")), MainWindow.Status(main));
            return main;
        }

        static bool Run(FrmMain main, Func<bool> until, int milliseconds = 10000)
        {
            var timers = new[] { "tmr_Connect", "tmr_usb_Read", "tmr_usb_Write" }.Select(n => (Timer)Ui.Field(main, n)).ToArray();
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                foreach (var t in timers)
                    if (t.Interval > 1) t.Interval = 1;
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        static void Press(FrmMain main, string button) => ((ToolStripButton)Ui.Field(main, button)).PerformClick();

        static int Step(FrmMain main, string job) => Convert.ToInt32(Ui.Field(main, "bStatus_USB_" + job + "_In_Process"));

        /// <summary>Presses the button and runs the job until it ends (its step back at 0).</summary>
        static string Finish(FrmMain main, string button, Action during = null)
        {
            Press(main, button);
            Assert.True(Run(main, () => { during?.Invoke(); return Step(main, "Read") == 0 && Step(main, "Write") == 0; }), MainWindow.Status(main));
            return MainWindow.Status(main);
        }

        static T Page<T>(FrmMain main, string field) where T : Form => (T)Ui.Field(main, field);
        static decimal Num(Control page, string name) => ((MakeNumericUpDown)Ui.Field(page, name)).Value;
        static void SetNum(Control page, string name, decimal value) => ((MakeNumericUpDown)Ui.Field(page, name)).Value = value;
        static string Text(Control page, string name) => ((Control)Ui.Field(page, name)).Text;
        static bool Checked(Control page, string name) => ((RadioButton)Ui.Field(page, name)).Checked;
        static void Check(Control page, string name) => ((RadioButton)Ui.Field(page, name)).Checked = true;
        static string Reg(string key) => BitConverter.ToString(SimulatedDriver.Registers[key]);
        static void SetReg(string key, params byte[] value) => SimulatedDriver.Registers[key] = value;

        [Fact]
        public void ChoosingCableShowsTheProgrammerVersionFromItsReply()
        {
            var main = Connect();
            try
            {
                Assert.Equal("Cable", ((ToolStripButton)Ui.Field(main, "tBtn_Prog")).Text);
                Assert.Equal("Cable programmer version 1.4.2", MainWindow.Status(main));
            }
            finally { MainWindow.Retire(main); }
        }

        // Single channel (0xF7 reads FF): FormHome, the timer, CLO and thermal pages from the registers.
        [Fact]
        public void ReadFillsTheHomeTimerClockAndThermalPages()
        {
            var main = Connect();
            try
            {
                SetReg("EA", 0x0E);                          // timer dimming, percent of night
                SetReg("EE.01", 0xD0, 0x07, 0x46);           // step 1: 20 %, level 70
                SetReg("F4", 0xDC, 0x05, 0xB0, 0x04, 0x3C);  // thermal protection 150, 120, output 60 %
                SetReg("F6.00", 0xE0, 0x10, 0x00);           // constant lumen on, 16 hours
                SetReg("F6.02", 0x88, 0x13, 0xB4);           // point 2: 5 (x1000 h), level 90 (x2)
                Assert.Equal(ReadOk, Finish(main, "tBtn_Read"));

                var home = Page<FormHome>(main, "frmHome");
                Assert.True(home.Visible);
                Assert.Equal("LDC-075W-1050", Text(home, "drv_name"));
                Assert.Equal("1.2", Text(home, "lab_Fw_Revision"));
                Assert.Equal("350 - 1050 mA", Text(home, "lab_Iout_Range"));
                Assert.Equal(700, Num(home, "Iout_set"));
                Assert.Equal("700 mA", Text(home, "lab_Iout_Read"));
                Assert.Equal((0.70m, 1.00m), (Num(home, "dim_volt_Lo"), Num(home, "dim_volt_Hi")));
                Assert.True(Checked(home, "rBt_Dim_TMR"));

                var tmr = Page<FormTmrDim>(main, "frmTmr");
                Assert.True(Checked(tmr, "rBt_M_P"));
                Assert.Equal((70m, 20m, 10m), (Num(tmr, "TmDim_Lev1_Pcnt"), Num(tmr, "TmDim_Tim1_Pcnt"), Num(tmr, "Fadetime_Pcnt")));

                var otp = Page<FormOTP>(main, "frmOTP");
                ushort u = 0, h = 0, off = 0; byte level = 0;
                otp.GetConfig(ref u, ref h, ref level, ref off);
                Assert.Equal(0xE0, otp.GetNTCena(false));
                Assert.Equal((150, 120, 60), (u, h, level));

                var clo = Page<FormCLO>(main, "frmCLO");
                Assert.True(clo.GetCLOEna());
                Assert.Equal((90m, 5m), (Num(clo, "CLO_C02"), Num(clo, "CLO_T02")));
                Assert.Equal("16 Hours", Text(clo, "CLO_HOURS"));
            }
            finally { MainWindow.Retire(main); }
        }

        // The channel count (0xF7) picks single or multi-channel; the type (0xED in bank 0xAC)
        // picks Sports (FFFF) or Agriculture. Each bank's current goes to its own channel.
        [Theory]
        [InlineData("DriverSeed-Sports.txt", null, null, "frmSpl", "LDS-600W-CH4", 1000)]
        [InlineData("DriverSeed-Agri.txt", null, null, "frmAgi", "LDA-480W-CH3", 700)]
        [InlineData("DriverSeed-Sports.txt", null, new byte[] { 0, 0 }, "frmAgi", "LDS-600W-CH4", 1000)]
        [InlineData("DriverSeed.txt", new byte[] { 2 }, null, "frmAgi", "LDC-075W-1050", 700)]
        public void ReadFillsThePageTheChannelCountAndTypeRegistersName(string seed, byte[] count, byte[] type, string page, string model, int set)
        {
            var main = Connect(seed);
            try
            {
                if (count != null) SetReg("F7", count);
                if (type != null) SetReg("ED/AC", type);
                SetReg("ED/02", 0x84, 0x03, 0x0C, 0x02);     // bank 2: 900 mA, min 52.4 V
                Assert.Equal(ReadOk, Finish(main, "tBtn_Read"));

                var shown = Page<Form>(main, page);
                Assert.True(shown.Visible);
                Assert.All(new[] { "frmHome", "frmSpl", "frmAgi" }.Where(p => p != page), p => Assert.False(Page<Form>(main, p).Visible));
                Assert.Equal(model, Text(shown, "drv_name"));
                Assert.Equal(model.EndsWith("3") ? "3" : "4", Text(shown, "ch_qua"));
                Assert.Equal(seed == "DriverSeed.txt" ? "1.2" : "1.3", Text(shown, "lab_Fw_Revision"));
                if (page == "frmSpl")
                {
                    Assert.Equal(new decimal[] { 1000, 900, 1000, 1000 }, new[] { 1, 2, 3, 4 }.Select(i => Num(shown, "dmx_Iout_set_sub_" + i)));
                    Assert.Equal("200 - 1500 mA", Text(shown, "dmx_Iout_Range_sub_4"));
                }
                if (page == "frmAgi")
                {
                    Assert.Equal(new decimal[] { set, set, 900 }, new[] { "Iout_set", "agi_Iout_set_sub_2", "agi_Iout_set_sub_3" }.Select(n => Num(shown, n)));
                    Assert.Equal(52.4m, Num(shown, "Vout_Min_3"));
                }
            }
            finally { MainWindow.Retire(main); }
        }

        // The write ends with bt_Read_Click(null, null): that read compares instead of loading, and
        // only it reports "verify OK"; a value the driver did not keep reports FAIL.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void WriteSendsTheHomePageAndVerifiesByReadingBack(bool driverKeepsIt)
        {
            var main = Connect();
            try
            {
                Assert.Equal(ReadOk, Finish(main, "tBtn_Read"));
                var home = Page<FormHome>(main, "frmHome");
                SetNum(home, "Iout_set", 900);
                Check(home, "rBt_Dim_PWM");
                SetNum(home, "dim_volt_Lo", 0.5m);
                bool reverted = false;
                var status = Finish(main, "tBtn_Write", () =>
                {
                    if (!driverKeepsIt && !reverted && MainWindow.Status(main) == "Wait for CPU reset")
                    {
                        SetReg("ED", 0xBC, 0x02);
                        reverted = true;
                    }
                });
                Assert.Equal(driverKeepsIt ? WriteOk : "Parameters set up FAIL", status);
                Assert.Equal(driverKeepsIt ? "84-03" : "BC-02", Reg("ED"));
                Assert.Equal("03", Reg("EA"));
                Assert.Equal("32-00-64-00-FF-FF", Reg("E5"));
                if (!driverKeepsIt) return;

                SetNum(home, "Iout_set", 500);
                Check(home, "rBt_Dim_1V10");
                SetNum(home, "dim_volt_Lo", 0.8m);
                Assert.Equal(ReadOk, Finish(main, "tBtn_Read"));
                Assert.Equal((900m, 0.5m), (Num(home, "Iout_set"), Num(home, "dim_volt_Lo")));
                Assert.True(Checked(home, "rBt_Dim_PWM"));

                // 0.29 is 28.999... hundredths as a double: it must still go out, and verify, as 29.
                SetNum(home, "dim_volt_Lo", 0.29m);
                Assert.Equal(WriteOk, Finish(main, "tBtn_Write"));
                Assert.Equal("1D-00-64-00-FF-FF", Reg("E5"));
            }
            finally { MainWindow.Retire(main); }
        }

        [Fact]
        public void WriteSendsTheTimerClockAndThermalPages()
        {
            var main = Connect();
            try
            {
                Assert.Equal(ReadOk, Finish(main, "tBtn_Read"));
                var home = Page<FormHome>(main, "frmHome");
                var tmr = Page<FormTmrDim>(main, "frmTmr");
                var clo = Page<FormCLO>(main, "frmCLO");
                Check(home, "rBt_Dim_TMR");
                Check(tmr, "rBt_M_P");
                SetNum(tmr, "TmDim_Lev2_Pcnt", 40);
                SetNum(tmr, "TmDim_Tim2_Pcnt", 30);
                ((MakeRadToggleSwitch)Ui.Field(clo, "rTS_CLO")).Value = true;
                SetNum(clo, "CLO_C02", 85);
                SetNum(clo, "CLO_T02", 4);
                var otpSwitch = (RadToggleSwitch)Ui.Field(home, "rTS_OTP");
                otpSwitch.Value = false;
                otpSwitch.Value = true;
                Page<FormOTP>(main, "frmOTP").Reset_Config(150, 120, 0, 60);

                Assert.Equal(WriteOk, Finish(main, "tBtn_Write"));
                Assert.Equal("0E", Reg("EA"));
                Assert.Equal("B8-0B-28", Reg("EE.02"));      // 30 %, level 40
                Assert.Equal("DC-05-B0-04-3C", Reg("F4"));
                Assert.Equal("E0", Reg("F6.00").Substring(0, 2));
                Assert.Equal("A0-0F-AA", Reg("F6.02"));      // 4000, level 170
            }
            finally { MainWindow.Retire(main); }
        }

        [Theory]
        [InlineData("DriverSeed-Sports.txt", "dmx_Iout_set_sub_2", "ED/02", "B0-04-FF-00")]   // no voltage on Sports
        [InlineData("DriverSeed-Agri.txt", "agi_Iout_set_sub_2", "ED/01", "B0-04-2C-01")]
        public void WriteSendsEachChannelOfTheMultiChannelPage(string seed, string control, string register, string expected)
        {
            var main = Connect(seed);
            try
            {
                Assert.Equal(ReadOk, Finish(main, "tBtn_Read"));
                var page = Page<Form>(main, seed.Contains("Agri") ? "frmAgi" : "frmSpl");
                SetNum(page, control, 1200);
                Assert.Equal(WriteOk, Finish(main, "tBtn_Write"));
                Assert.Equal(expected, Reg(register));
            }
            finally { MainWindow.Retire(main); }
        }

        // Voltage errors stop the write before anything is sent; the power check shows its tip
        // against the power the driver reports (EC bytes 11-12, 800 W before any read).
        [Theory]
        [InlineData("Vout_Min_2", 20, "Error,", "Please make sure min.CH2 LED voltage is higher than 22V.")]
        [InlineData("Vout_Max_1", 50, "Error,", "Please make sure max.CH1 LED voltage is higher than its min.voltage.")]
        [InlineData("Vout_Max_1", 80, "Warning,", "In power transfer mode, please adjust CH1 parameter to make sure the set power is less than 100W.")]
        public void AgriculturePageChecksVoltageAndPowerBeforeWriting(string control, int volts, string title, string tip)
        {
            var main = Connect("DriverSeed-Agri.txt");
            try
            {
                SetReg("EC/00", 0x5E, 0x01, 0x78, 0x05, 0x64, 0x00);   // 100 W
                Assert.Equal(ReadOk, Finish(main, "tBtn_Read"));
                var agi = Page<AgricultureLighting>(main, "frmAgi");
                SetNum(agi, "Iout_set", 1400);
                SetNum(agi, control, volts);
                Press(main, "tBtn_Write");
                Assert.Equal((title, tip), (Text(agi, "lab_Warn"), Text(agi, "lab_Tips")));
                if (title == "Error,")
                {
                    Assert.Equal(0, Step(main, "Write"));
                    Assert.Equal(ReadOk, MainWindow.Status(main));
                }
                Run(main, () => Step(main, "Read") == 0 && Step(main, "Write") == 0);
            }
            finally { MainWindow.Retire(main); }
        }

        [Theory]
        [InlineData("Read", "tBtn_Read", 9)]
        [InlineData("Write", "tBtn_Write", 11)]
        public void StopEndsARunningReadOrWrite(string job, string button, int step)
        {
            var main = Connect();
            try
            {
                var home = Page<FormHome>(main, "frmHome");
                SetNum(home, "Iout_set", 900);
                Check(home, "rBt_Dim_PWM");
                Press(main, button);
                Assert.True(Run(main, () => Step(main, job) >= step));
                Press(main, "tBtn_Stop");
                Assert.True(Run(main, () => Step(main, job) == 0));
                Run(main, () => false, 300);
                Assert.Equal(Ready, MainWindow.Status(main));
                Assert.Equal(0, Step(main, "Read") + Step(main, "Write"));
                Assert.True(((ToolStripButton)Ui.Field(main, "tBtn_Write")).Enabled);
                Assert.Equal(job == "Write" ? "84-03" : "BC-02", Reg("ED"));
                Assert.Equal("0A", Reg("EA"));               // the mode write (step 18) was not reached
                Assert.NotEqual("1.2", Text(home, "lab_Fw_Revision"));
            }
            finally { MainWindow.Retire(main); }
        }

        // A reply refused (NAK 0x15 for a register the driver lacks) or with a wrong checksum ends
        // in the code's own error message; a failed write skips the verify read.
        [Theory]
        [InlineData("tBtn_Read", "EC", false, CommFail)]
        [InlineData("tBtn_Read", "E3", false, NoDriver)]
        [InlineData("tBtn_Read", "EC", true, CommFail)]
        [InlineData("tBtn_Write", "EC", false, NoDriver)]
        [InlineData("tBtn_Write", "EA", true, CommFail)]
        public void RefusedOrCorruptReplyShowsTheErrorMessage(string button, string register, bool corrupt, string message)
        {
            var main = Connect();
            try
            {
                var cbl = Ui.Field(main, "CBL_PRG");
                bool done = false;
                if (!corrupt) SimulatedDriver.Registers.Remove(register);
                var status = Finish(main, button, () =>
                {
                    var reply = (byte[])Ui.Field(cbl, "reply");
                    if (corrupt && !done && reply != null && reply[6] == Convert.ToByte(register, 16))
                    {
                        reply[reply.Length - 2] ^= 0x40;
                        done = true;
                    }
                });
                Assert.Equal(message, status);
                Assert.Equal(System.Drawing.Color.Red, Ui.Find(main, "label_STATUS").ForeColor);
                Assert.Equal(corrupt, done);
            }
            finally { MainWindow.Retire(main); }
        }
    }
}
