using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LiveGoldPrice.Tests
{
    /// <summary>
    /// The quote feed that tests/app.config points the program at: /data answers Data (gb2312),
    /// any other path answers Body, and every request is counted by its path.
    /// One feed serves the whole run: Mono leaves requests in flight to a closed HttpListener
    /// hanging, and they would hold the connections that the next window needs.
    /// </summary>
    internal sealed class Feed
    {
        public static readonly Feed Shared = new Feed();

        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, int> _hits = new ConcurrentDictionary<string, int>();

        /// <summary>
        /// Tests write this while the serving thread reads it.
        /// </summary>
        public volatile string Data = "";
        public readonly byte[] Body = Gif(Color.Red);

        private Feed()
        {
            // This is the same port the alert sound URL in AlertTests points at.
            _listener.Prefixes.Add("http://localhost:8087/");
            Start();
        }

        /// <summary>
        /// Start may be called again after Stop, as LogTests does. The serving thread of the
        /// earlier start has returned by then.
        /// </summary>
        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        public int Hits(string path)
        {
            int count;
            return _hits.TryGetValue(path, out count) ? count : 0;
        }

        /// <summary>
        /// A 200×150 image in one colour, so any pixel, such as the centre (100,75), identifies it.
        /// </summary>
        private static byte[] Gif(Color color)
        {
            using (var bitmap = new Bitmap(200, 150))
            using (var stream = new MemoryStream())
            {
                Graphics.FromImage(bitmap).Clear(color);
                bitmap.Save(stream, ImageFormat.Gif);
                return stream.ToArray();
            }
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext throws once the listener stops, and that ends this thread.
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                var path = context.Request.Url.AbsolutePath;
                // The hit is counted before the response is written, so it records a request
                // received even if the reply fails.
                _hits.AddOrUpdate(path, 1, (key, count) => count + 1);
                var body = path == "/data" ? Encoding.GetEncoding("gb2312").GetBytes(Data) : Body;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
