/*
 * Serves five fixed quotes through the shared Feed and checks what the started window shows: each
 * instrument tab's four labels, the ExchangeRate setting, the holding profit, and the chart images
 * with their reload rate. Controls are read by name on the UI thread. Every check polls with
 * WaitFor, because the window fetches data on its own schedule.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LiveGoldPrice.Tests
{
    public class QuoteTests
    {
        /// <summary>
        /// Each line is &amp;SYMBOL=change|mid|buy|sell. The labels are expected to show the
        /// numbers as written, such as three decimals for USDX and four for EURUSD.
        /// </summary>
        private const string Quotes =
            "&CNYGOLD=1.20|450.00|449.75|450.25\n" +
            "&USDGOLD=-3.10|1980.00|1979.70|1980.30\n" +
            "&USDX=0.105|103.215|103.205|103.225\n" +
            "&CL=0.52|78.42|78.40|78.44\n" +
            "&EURUSD=-0.0011|1.0862|1.0861|1.0863\n";

        [Fact]
        public void LiveQuotes_FillBuySellMidChangeOfAllFiveTabs()
        {
            Feed.Shared.Data = Quotes;
            var form = Ui.Start();
            try
            {
                // The EURUSD buy label leaving its "买:-" placeholder is the sign that the quotes
                // have been shown.
                Assert.True(Ui.WaitFor(() => Label(form, "lblEURUSD_1") != "买:-", 5000));
                // Labels 1 to 4 are buy (买), sell (卖), mid (均) and change (涨). They take the
                // feed's third, fourth, second and first fields.
                Assert.Equal(new[] { "买:449.75", "卖:450.25", "均:450.00", "涨:1.20" }, Labels(form, "CNYGOLD"));
                Assert.Equal(new[] { "买:1979.70", "卖:1980.30", "均:1980.00", "涨:-3.10" }, Labels(form, "USDGOLD"));
                Assert.Equal(new[] { "买:103.205", "卖:103.225", "均:103.215", "涨:0.105" }, Labels(form, "USDX"));
                Assert.Equal(new[] { "买:78.40", "卖:78.44", "均:78.42", "涨:0.52" }, Labels(form, "CL"));
                Assert.Equal(new[] { "买:1.0861", "卖:1.0863", "均:1.0862", "涨:-0.0011" }, Labels(form, "EURUSD"));
                // ExchangeRate is the USDGOLD mid over the CNYGOLD mid, 1980.00 / 450.00 = 4.4,
                // checked to 9 decimals.
                Assert.Equal(1980.0 / 450.0, (double)Ui.Settings["ExchangeRate"], 9);
            }
            finally
            {
                Ui.On(form, form.Close);
            }
        }

        [Fact]
        public void HoldingProfit_IsCnyGoldBuyLessCostTimesQuantity_OrDashWithoutQuantity()
        {
            Feed.Shared.Data = Quotes;
            var form = Ui.Start();
            try
            {
                Ui.On(form, () =>
                {
                    Ui.Find<NumericUpDown>(form, "nbCost").Value = 440.5m;
                    Ui.Find<NumericUpDown>(form, "nbQuantity").Value = 10;
                });
                // Profit uses the CNYGOLD buy price: (449.75 − 440.5) × 10 = 92.50. The label text
                // is the message shown if the wait times out.
                Assert.True(Ui.WaitFor(() => Label(form, "lblPayoff") == "盈:92.50", 5000), Label(form, "lblPayoff"));
                // A quantity of 0 is expected to show a dash, not 0.00.
                Ui.On(form, () => Ui.Find<NumericUpDown>(form, "nbQuantity").Value = 0);
                Assert.True(Ui.WaitFor(() => Label(form, "lblPayoff") == "盈:-", 5000), Label(form, "lblPayoff"));
            }
            finally
            {
                Ui.On(form, form.Close);
            }
        }

        [Fact]
        public void Charts_LoadTheServedImage_AndReloadAtTheChosenInterval()
        {
            var feed = Feed.Shared;
            feed.Data = Quotes;
            var before = feed.Hits("/chart/CNYGOLD.GIF");
            var form = Ui.Start();
            try
            {
                Ui.On(form, () => Ui.Find<ComboBox>(form, "cbUpdateInterval").SelectedItem = "1");
                var picture = Ui.Find<PictureBox>(form, "picCNYGOLD");
                // Feed answers every path but /data with the same red GIF. The centre pixel of
                // Body is therefore what a loaded 200x150 chart should show.
                var served = new Bitmap(new MemoryStream(feed.Body)).GetPixel(100, 75);
                // picture.Image is read through Ui.On because the control belongs to the UI
                // thread.
                Assert.True(Ui.WaitFor(() => Ui.On(form, () => picture.Image != null && ((Bitmap)picture.Image).GetPixel(100, 75) == served), 5000));
                // The interval chosen takes effect from the next reload, at most 10 s away: 1 s then
                // brings four loads within 14 s, where 10 s would bring two.
                Assert.True(Ui.WaitFor(() => feed.Hits("/chart/CNYGOLD.GIF") >= before + 4, 14000), "loads: " + (feed.Hits("/chart/CNYGOLD.GIF") - before));
                // The other four charts need only one request each, which shows every tab loads
                // its image.
                foreach (var symbol in new[] { "USDGOLD", "USDX", "CL", "EURUSD" })
                {
                    Assert.True(feed.Hits("/chart/" + symbol + ".GIF") > 0, symbol);
                }
            }
            finally
            {
                Ui.On(form, form.Close);
            }
        }

        private static string Label(Form form, string name)
        {
            return Ui.On(form, () => Ui.Find<Label>(form, name).Text);
        }

        private static string[] Labels(Form form, string symbol)
        {
            // Control names are built as lbl, symbol, underscore and index, e.g. lblCNYGOLD_1 to
            // lblCNYGOLD_4.
            return new[] { 1, 2, 3, 4 }.Select(i => Label(form, "lbl" + symbol + "_" + i)).ToArray();
        }
    }
}
