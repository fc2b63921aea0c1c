/*
 * Drives the alert settings of a started window and checks two things. First, switching the alert
 * currency rescales the range by ExchangeRate, and Apply stores the alert settings and shows a
 * confirmation window. Second, the sound is fetched only once the gold mid reaches the range edge.
 * Settings are written before Ui.Start so the new window picks them up. The shared Feed both
 * supplies quotes and counts requests for the sound file.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LiveGoldPrice.Tests
{
    public class AlertTests
    {
        [Fact]
        public void AlertSettings_CurrencySwitchConvertsTheRange_AndApplySavesAndConfirms()
        {
            // With no quotes served, ExchangeRate stays at the 4.0 set below; QuoteTests shows
            // that served gold quotes would replace it.
            Feed.Shared.Data = "";
            Ui.Settings["ExchangeRate"] = 4.0;
            Ui.Settings["Alert_Enabled"] = false;
            Ui.Settings["Alert_DataType"] = 0;
            Ui.Settings["Alert_MinPrice"] = 400.0;
            Ui.Settings["Alert_MaxPrice"] = 500.0;
            var form = Ui.Start();
            try
            {
                var currency = Ui.Find<ComboBox>(form, "cbAlertType");
                var min = Ui.Find<NumericUpDown>(form, "nbAlertMinValue");
                var max = Ui.Find<NumericUpDown>(form, "nbAlertMaxValue");
                Ui.On(form, () => currency.SelectedIndex = 1);
                // Index 1 multiplies by the rate: 400 × 4.0 = 1600 and 500 × 4.0 = 2000. Going
                // back to index 0 divides again, giving 400 and 500.
                Assert.Equal(new[] { 1600m, 2000m }, Ui.On(form, () => new[] { min.Value, max.Value }));
                Ui.On(form, () => currency.SelectedIndex = 0);
                Assert.Equal(new[] { 400m, 500m }, Ui.On(form, () => new[] { min.Value, max.Value }));

                // Min is set to 1700 after the switch to index 1, so the values stored below are
                // in that currency: 1700, and the converted 2000 for max.
                Ui.On(form, () =>
                {
                    Ui.Find<TabControl>(form, "tabControl1").SelectedTab = Ui.Find<TabPage>(form, "tabPage6");
                    Ui.Find<CheckBox>(form, "cbAllowAlert").Checked = true;
                    currency.SelectedIndex = 1;
                    min.Value = 1700m;
                    Ui.Find<TextBox>(form, "txtAlertSoundPath").Text = "/tmp/alert.wav";
                });
                // The click is posted with BeginInvoke so the test thread is not held while the
                // confirmation window it opens is showing. That window is then found as the
                // visible form that is not the main one.
                form.BeginInvoke(new Action(Ui.Find<Button>(form, "btnApplyAlertConfig").PerformClick));
                Form box = null;
                Assert.True(Ui.WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible)) != null, 5000));
                Ui.On(box, box.Close);

                // Reload rereads the stored values, so the asserts check what Apply saved rather
                // than values held in memory.
                Ui.Settings.Reload();
                Assert.Equal(true, Ui.Settings["Alert_Enabled"]);
                Assert.Equal(1, Ui.Settings["Alert_DataType"]);
                Assert.Equal(1700.0, Ui.Settings["Alert_MinPrice"]);
                // Max was never edited, so it keeps the 2000 from the currency conversion.
                Assert.Equal(2000.0, Ui.Settings["Alert_MaxPrice"]);
                Assert.Equal("/tmp/alert.wav", Ui.Settings["Alert_SoundFilePath"]);
            }
            finally
            {
                Ui.On(form, form.Close);
            }
        }

        [Fact]
        public void PriceAlert_PlaysTheSoundOnlyWhenTheGoldPriceLeavesTheRange()
        {
            var feed = Feed.Shared;
            // The fields are change|mid|buy|sell; a mid of 450.00 lies inside the 400 to 500 range
            // set below.
            feed.Data = "&CNYGOLD=0.00|450.00|449.75|450.25\n";
            Ui.Settings["Alert_Enabled"] = true;
            Ui.Settings["Alert_DataType"] = 0;
            Ui.Settings["Alert_MinPrice"] = 400.0;
            Ui.Settings["Alert_MaxPrice"] = 500.0;
            // The sound path points at the shared Feed, so each play shows as a hit on /alert.wav.
            // Counting from before ignores hits left by earlier tests.
            Ui.Settings["Alert_SoundFilePath"] = "http://localhost:8087/alert.wav";
            var before = feed.Hits("/alert.wav");
            var form = Ui.Start();
            try
            {
                // The alert waits 10 s after the start, then plays at most once every 10 s.
                Thread.Sleep(11000);
                // Once the sleep is past the start delay, an unchanged count shows that a mid
                // inside the range played nothing.
                Assert.Equal(before, feed.Hits("/alert.wav"));
                // A mid of 500.00, equal to Alert_MaxPrice, must bring a request within 3 s, so
                // reaching the maximum already counts as leaving the range.
                feed.Data = "&CNYGOLD=0.00|500.00|499.75|500.25\n";
                Assert.True(Ui.WaitFor(() => feed.Hits("/alert.wav") > before, 3000));
            }
            finally
            {
                Ui.On(form, form.Close);
                // Disabled and saved so that windows started by later tests do not play the sound.
                Ui.Settings["Alert_Enabled"] = false;
                Ui.Settings.Save();
            }
        }
    }
}
