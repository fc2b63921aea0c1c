/*
 * Stops the shared Feed and starts the window, then checks LiveGoldPrice.log. The log must show a
 * connection failure, and after the window closes it must end with "LiveUpdate Finish.". Read only
 * looks at text past the length the file had before the test.
 */
using System;
using System.IO;
using Xunit;

namespace LiveGoldPrice.Tests
{
    public class LogTests
    {
        [Fact]
        public void FeedErrorAndTheFeedLoopsEnd_AreWrittenToTheLogFile()
        {
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LiveGoldPrice.log");
            var start = File.Exists(log) ? new FileInfo(log).Length : 0;
            // With the listener stopped, the window's requests fail. Start in finally restores the
            // feed for the other tests.
            Feed.Shared.Stop();
            var form = Ui.Start();
            try
            {
                Assert.True(Ui.WaitFor(() => Read(log, start).Contains("ConnectFailure"), 5000));
            }
            finally
            {
                Ui.On(form, form.Close);
                Feed.Shared.Start();
            }
            // The program ends when the window closes: the loop must have ended by then.
            Assert.EndsWith("LiveUpdate Finish.", Read(log, start).TrimEnd());
        }

        private static string Read(string path, long start)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            // FileShare.ReadWrite lets the log be read while the program's logger may still hold
            // it open for writing.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = start;
                return new StreamReader(stream).ReadToEnd();
            }
        }
    }
}
