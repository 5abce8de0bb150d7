/*
 * Tests that each page form gives back through its getters what its setters were given, that the
 * compare methods report a change, that channel currents are held to their ranges, that the number
 * box clamps and parses, and that each page opens and paints. Pages used for value checks are
 * first placed in a host window two panels deep, while the paint test opens each page as its own
 * window. D4i_LumInfo is driven by member names built from Show_ and Get_ prefixes, and each
 * getter is checked against the setter called just before it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace Tests
{
    /// <summary>The pages' own rules that read, write, save and load rely on, called as FrmMain calls them.</summary>
    public class PageFormTests
    {
        // FrmMain holds each page as a child form in panel_home inside panel1.
        static T Hosted<T>(T page) where T : Form
        {
            // The page sits two panels deep in a host form, and the host can be reached again
            // through the page's TopLevelControl, as the timer test does to show and dispose it.
            var host = new Form();
            var outer = new Panel();
            var inner = new Panel();
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection; WinForms refuses a top-level form as a child.
            page.TopLevel = false;
            inner.Controls.Add(page);
            outer.Controls.Add(inner);
            host.Controls.Add(outer);
            return page;
        }

        [Fact]
        public void TmrDimGivesBackTheProfileItWasSetToAndSeesAChange()
        {
            var tmr = Hosted(new FormTmrDim());
            // Fixed and midnight modes take seconds, percentage mode hundredths of a percent.
            foreach (var (mode, tim) in new[] { (11, 3600.0), (14, 1500.0), (15, 5400.0) })
            {
                // Each pass reuses the same page, so one mode's values must replace the previous
                // pass's. Times scale with tim: for mode 11 they are 3600, 7200, 3600, then 900
                // and 1800, plus a sixth entry of 0 that the read-back never compares.
                ushort[] lev = { 100, 80, 60, 40, 30, 50 };
                double[] times = { tim, 2 * tim, tim, 900, 1800, 0 };
                tmr.SetModeNFC((byte)mode);
                tmr.SetConfig((byte)mode, lev, times, 120);
                ushort[] gotLev = new ushort[6]; double[] gotTim = new double[6]; ushort slew = 0;
                // The mode is read back from the page rather than reused from the loop, so this
                // read also depends on SetModeNFC having stored it.
                tmr.GetConfig(tmr.GetModeNFC(), ref gotLev, ref gotTim, ref slew);
                Assert.Equal(lev, gotLev);
                Assert.Equal(times.Take(5), gotTim.Take(5));
                Assert.Equal(120, slew);
                // CmpConfig returns false when the given profile matches what the page holds and
                // true when any part differs; changing one level from 40 to 45 must be enough.
                Assert.False(tmr.CmpConfig((byte)mode, lev, times, 120));
                lev[3] = 45;
                Assert.True(tmr.CmpConfig((byte)mode, lev, times, 120));
            }
            // The cable write sends the midnight code and the on-time in half hours; a read gives them back.
            tmr.SetMidNight(20);
            // 9.5 hours in half hours is 9.5 × 2 = 19, the whole number GetPwrOnTime must return.
            tmr.SetPwrOnTime(9.5m);
            Assert.Equal(20, tmr.GetMidNight());
            Assert.Equal(19, tmr.GetPwrOnTime());
            // The midnight list opens active, so a click elsewhere (the page's window taking focus) closes it.
            var host = (Form)tmr.TopLevelControl;
            // Both the host and the child page are shown, so the page has a visible window for the
            // list to open from and for Activate to act on.
            host.Show(); tmr.Show();
            Ui.Call(Ui.Find(tmr, "MidNight_Set"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0));
            // Single demands exactly one open form with that type name, so a second list left open
            // would also fail the test here.
            var list = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "DropDownForm");
            Assert.True(Ui.WaitFor(() => Form.ActiveForm == list), "list not active");
            host.Activate();
            Assert.True(Ui.WaitFor(() => list.IsDisposed), "list still open");
            // Disposing the host also disposes the panels and the page inside it.
            host.Dispose();
        }

        [Fact]
        public void CloGivesBackTheCurveItWasSetToAndSeesAChange()
        {
            var clo = Hosted(new FormCLO());
            // Ten levels, some with fractions, and nine times are set; the read buffers hold 14
            // entries, but only the leading 10 and 9 are compared.
            decimal[] lev = { 100, 98.5m, 97, 95, 93.5m, 92, 90, 88, 86, 85 };
            ushort[] tim = { 2, 5, 9, 14, 20, 26, 33, 40, 47 };
            clo.SetCLOEna(true);
            clo.SetConfig(lev, tim);
            var gotLev = new decimal[14]; var gotTim = new ushort[14];
            clo.GetConfig(ref gotLev, ref gotTim);
            Assert.True(clo.GetCLOEna());
            Assert.Equal(lev, gotLev.Take(10));
            Assert.Equal(tim, gotTim.Take(9));
            Assert.False(clo.CmpConfig(lev, tim));
            // Moving one time from 20 to 21 must make CmpConfig report a difference.
            tim[4] = 21;
            Assert.True(clo.CmpConfig(lev, tim));
        }

        [Fact]
        public void LumInfoKeepsEachValueAndItsNotSetState()
        {
            var info = Hosted(new D4i_LumInfo());
            // Show_X then Get_X, as a read then a write or save do: a value, then the field's "not set" value.
            var fields = new (string name, object value, object notSet)[]
            {
                ("GTIN", 4012345678901UL, 281474976710655UL), ("ID_Number", 123456789UL, ulong.MaxValue),
                ("InputPwr", (ushort)150, ushort.MaxValue), ("InputPwrMin", (ushort)20, ushort.MaxValue),
                ("AcVoltMin", (ushort)198, ushort.MaxValue), ("AcVoltMax", (ushort)264, ushort.MaxValue),
                ("LightOutput", 18000U, 16777215U), ("Man_YY", (byte)24, byte.MaxValue), ("Man_WW", (byte)37, byte.MaxValue),
                ("CRI", (byte)82, byte.MaxValue), ("CCT", (ushort)4000, ushort.MaxValue), ("DisTyp", (byte)3, byte.MaxValue),
                ("Color", "RGBW", null), ("ID_String", "LUM-42", null), ("Rated_Life", (byte)50, byte.MaxValue),
                ("Rated_Temp", (byte)145, byte.MaxValue), ("Rated_Starts", (ushort)20000, ushort.MaxValue),
            };
            // Most not-set values are their type's maximum; GTIN and LightOutput use the largest
            // 48-bit and 24-bit values, 2^48 − 1 and 2^24 − 1.
            foreach (var (name, value, notSet) in fields)
            {
                Ui.Call(info, "Show_" + name, value);
                Assert.Equal(value, Ui.Call(info, "Get_" + name));
                // The text fields use null as not-set; an empty string is shown in its place, and
                // the getter must then read back null.
                Ui.Call(info, "Show_" + name, notSet ?? "");
                Assert.Equal(notSet, Ui.Call(info, "Get_" + name));
            }
        }

        [Fact]
        public void DpsGivesBackEachBusPowerState()
        {
            var dps = Hosted(new D4i_DPS());
            // 68 disabled, 0 enabled, 255 keep the driver's setting.
            foreach (byte state in new byte[] { 68, 0, 255, 68 })
            {
                // Ending on 68 again checks that the page moves off 255 rather than keeping it.
                dps.Show_DPS_Sta(state);
                Assert.Equal(state, dps.Get_DPS_Sta());
            }
        }

        [Fact]
        public void MultRoadKeepsEachChannelsRangeAndCurrent()
        {
            var road = Hosted(new FormMultRoad());
            road.SetDrvModel("TYKQ1K2-C105");
            for (byte ch = 1; ch <= 4; ch++)
            {
                // Channel ch gets a maximum of 1000 + 100·ch and a minimum of 100·ch, so channel 2
                // spans 200 to 1200, and currents 501 to 504 sit inside every range.
                road.SetSubIoutRang(ch, (ushort)(1000 + 100 * ch), (ushort)(100 * ch));
                road.ResetSubIoutSet(ch, (ushort)(500 + ch));
            }
            for (byte ch = 1; ch <= 4; ch++)
            {
                road.GetSubIoutRang(ch, out ushort max, out ushort min);
                Assert.Equal((1000 + 100 * ch, 100 * ch), (max, min));
                Assert.Equal(500 + ch, road.GetSubIoutSet(ch));
            }
            // A current outside a channel's range is held to it.
            road.ResetSubIoutSet(2, 5000);
            // 5000 is above channel 2's maximum of 1000 + 200, so the stored current becomes 1200.
            Assert.Equal(1200, road.GetSubIoutSet(2));
        }

        [Fact]
        public void MultRoadDmxGivesBackItsSettings()
        {
            var dmx = Hosted(new FormMultRoad_DMX());
            dmx.SetDMXaddr(301);
            dmx.SetDMXdimCur(0x55);
            dmx.SetDMXminLev(12);
            dmx.SetDMXsynMod(true);
            dmx.SetDmxFailMod(true);
            dmx.SetDmxFailTime(25);
            dmx.SetRelayDelay(30);
            for (byte ch = 1; ch <= 4; ch++) dmx.SetSubDmxFailLevel(ch, (byte)(60 * ch));
            Assert.Equal(301, dmx.GetDMXaddr());
            Assert.Equal(0x55, dmx.GetDMXdimCur());
            Assert.Equal(12, dmx.GetDMXminLev());
            Assert.True(dmx.GetDMXsynMod());
            Assert.True(dmx.GetDmxFailMod());
            Assert.Equal(25, dmx.GetDmxFailTime());
            Assert.Equal(30, dmx.GetRelayDelay());
            for (byte ch = 1; ch <= 4; ch++) Assert.Equal(60 * ch, dmx.GetSubDmxFailLevel(ch));
            dmx.SetDMXdimCur(0xFF);
            Assert.Equal(0xFF, dmx.GetDMXdimCur());
        }

        [Fact]
        public void SportsLightingKeepsEachChannelsRangeAndCurrent()
        {
            var spl = Hosted(new SportsLighting());
            for (byte ch = 1; ch <= 4; ch++)
            {
                spl.SetSubIoutRang(ch, (ushort)(2000 + 100 * ch), (ushort)(200 * ch));
                spl.ResetSubIoutSet(ch, (ushort)(1500 + ch));
            }
            for (byte ch = 1; ch <= 4; ch++)
            {
                spl.GetSubIoutRang(ch, out ushort max, out ushort min);
                Assert.Equal((2000 + 100 * ch, 200 * ch), (max, min));
                Assert.Equal(1500 + ch, spl.GetSubIoutSet(ch));
            }
            // Channel 3 spans 600 to 2300 (200·3 and 2000 + 300), so a request for 10 is raised to
            // the minimum 600.
            spl.ResetSubIoutSet(3, 10);
            Assert.Equal(600, spl.GetSubIoutSet(3));
        }

        [Fact]
        public void AgricultureLightingKeepsChannelsVoltagesAndDimOff()
        {
            var agi = Hosted(new AgricultureLighting());
            // Channels here run 0 to 3; channel 0's current goes through ResetIoutSet and
            // GetIoutSet, so GetSubIoutSet is checked for channels 1 to 3 only.
            for (byte ch = 0; ch <= 3; ch++)
            {
                agi.SetSubIoutRang(ch, (ushort)(1400 + ch), (ushort)(100 + ch));
                agi.SetVoMin(ch, 250 + ch);
            }
            agi.ResetIoutSet(1200);
            for (byte ch = 1; ch <= 3; ch++) agi.ResetSubIoutSet(ch, (ushort)(700 + ch));
            Assert.Equal(1200, agi.GetIoutSet());
            for (byte ch = 0; ch <= 3; ch++)
            {
                agi.GetSubIoutRang(ch, out ushort max, out ushort min);
                Assert.Equal((1400 + ch, 100 + ch), (max, min));
                Assert.Equal(250 + ch, agi.GetVoMin(ch));
                if (ch > 0) Assert.Equal(700 + ch, agi.GetSubIoutSet(ch));
            }
            // The cable read sets low, high and the enable, in that order, and the verify reads them back.
            agi.SetDimOff_L(1.25);
            // 1.25 and 2.5 are exact in binary floating point, so the tuple can be compared with
            // plain equality.
            agi.SetDimOff_H(2.5);
            agi.SetDimOff_Enable(1);
            Assert.Equal((1.25, 2.5, (ushort)1), (agi.GetDimOff_L(), agi.GetDimOff_H(), agi.GetDimOff_Enable()));
        }

        [Fact]
        public void NumericUpDownHoldsItsValueInRangeAndTakesNumbersAsText()
        {
            var n = new MakeNumericUpDown { Minimum = 10, Maximum = 100, DecimalPlaces = 1 };
            // The value is held within Minimum and Maximum: 150 reads back as 100 and 5 as 10.
            n.Value = 150;
            Assert.Equal(100, n.Value);
            n.Value = 5;
            Assert.Equal(10, n.Value);
            n.Value = 50;
            // Lowering Maximum below the current value pulls the value down, from 50 to 40.
            n.Maximum = 40;
            Assert.Equal(40, n.Value);
            // A Minimum of 45 above the Maximum of 40 raises Maximum to 45 as well, and the value
            // with it.
            n.Minimum = 45;
            Assert.Equal((45m, 45m), (n.Value, n.Maximum));
            n.Maximum = 100;
            // The text is built with the current culture, so its decimal separator matches what
            // the box parses; it reads back formatted to one decimal place.
            n.Text = 72.5m.ToString();
            Assert.Equal(72.5m, n.Value);
            Assert.Equal(72.5m.ToString("F1"), n.Text);
            // Text that is not a number leaves Value at 72.5.
            n.Text = "makeNumericUpDown1";
            Assert.Equal(72.5m, n.Value);
        }

        // Each page opens as a window and paints, charts included, without an exception.
        [Theory]
        [InlineData(typeof(FormTmrDim))]
        [InlineData(typeof(FormCLO))]
        [InlineData(typeof(D4i_LumInfo))]
        [InlineData(typeof(D4i_DPS))]
        [InlineData(typeof(FormMultRoad))]
        [InlineData(typeof(FormMultRoad_DMX))]
        [InlineData(typeof(SportsLighting))]
        [InlineData(typeof(AgricultureLighting))]
        public void PageOpensAndPaints(Type type)
        {
            Exception error = null;
            // Only the first exception is kept, so later errors it causes do not hide the cause.
            ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
            // Application.ThreadException receives exceptions left unhandled on the Windows Forms
            // thread, so errors raised in paint or other UI handlers are reported by the assertion
            // below.
            Application.ThreadException += onError;
            // The handler is removed in finally so it does not outlive this case and record
            // another test's errors.
            try
            {
                // The page is created without the host, so it stays top level and Show opens it as
                // its own window; using closes it after the checks.
                using (var page = (Form)Activator.CreateInstance(type))
                {
                    // Every Chart found under the page is tracked next to the page itself, each
                    // starting as not painted.
                    var painted = new[] { page }.Concat(Ui.All<Chart>(page).Cast<Control>())
                        .ToDictionary(c => c, c => false);
                    foreach (var c in painted.Keys.ToList()) c.Paint += (s, e) => painted[c] = true;
                    page.Show();
                    // The condition is met either by an error or by every tracked control having
                    // raised Paint at least once.
                    Assert.True(Ui.WaitFor(() => error != null || painted.Values.All(p => p)), "not painted");
                    // The result of this second wait is not asserted; the error variable it
                    // watches is what Assert.Null checks next.
                    Ui.WaitFor(() => error != null, 300);
                    Assert.Null(error);
                }
            }
            finally { Application.ThreadException -= onError; }
        }
    }
}
