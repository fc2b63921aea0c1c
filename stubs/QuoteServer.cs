// Stand-in for the quote service that LiveGoldPrice reads (LiveData.Url and LiveImage.Url in App.config),
// which can't be reached here. It serves on localhost only, from the quotes in a text file read at each
// request: one line per instrument, "SYMBOL mid spread". Run it from the repository's root:
//   mono stubs/bin/Debug/net48/QuoteServer.exe [quotes file, default stubs/quotes.txt]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace QuoteServer
{
  public static class Program
  {
    private static readonly Dictionary<string, double> _First = new Dictionary<string, double>();
    private static readonly Dictionary<string, List<double>> _Served = new Dictionary<string, List<double>>();

    public static void Main(string[] args)
    {
      var quotesFile = args.Length > 0 ? args[0] : Path.Combine("stubs", "quotes.txt");
      var listener = new HttpListener();
      listener.Prefixes.Add("http://localhost:8086/");
      listener.Start();
      Console.WriteLine("Serving " + quotesFile + " on http://localhost:8086/ (data?t=..., chart/SYMBOL.GIF)");
      while (true)
      {
        var context = listener.GetContext();
        try
        {
          var path = context.Request.Url.AbsolutePath;
          var quotes = File.ReadAllLines(quotesFile).Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Where(q => q.Length == 3).ToList();
          if (path == "/data")
          {
            Send(context, Encoding.GetEncoding("gb2312").GetBytes(Data(quotes)), "text/plain; charset=gb2312");
          }
          else if (path.StartsWith("/chart/") && quotes.Any(q => path == "/chart/" + q[0] + ".GIF"))
          {
            Send(context, Chart(path.Substring(7, path.Length - 11)), "image/gif");
          }
          else
          {
            context.Response.StatusCode = 404;
            context.Response.Close();
          }
        }
        catch (Exception ex)
        {
          Console.WriteLine(ex.Message);
          context.Response.StatusCode = 500;
          context.Response.Close();
        }
      }
    }

    // One line per instrument: &SYMBOL=change|mid|buy|sell, in the decimals of the mid as written in the file.
    private static string Data(List<string[]> quotes)
    {
      var lines = new List<string>();
      foreach (var q in quotes)
      {
        var mid = double.Parse(q[1], CultureInfo.InvariantCulture);
        var spread = double.Parse(q[2], CultureInfo.InvariantCulture);
        var dot = q[1].IndexOf('.');
        var format = "F" + (dot < 0 ? 0 : q[1].Length - dot - 1);
        if (!_First.ContainsKey(q[0]))
        {
          _First[q[0]] = mid;
          _Served[q[0]] = new List<double>();
        }
        _Served[q[0]].Add(mid);
        if (_Served[q[0]].Count > 200)
        {
          _Served[q[0]].RemoveAt(0);
        }
        var values = new[] { mid - _First[q[0]], mid, mid - spread / 2, mid + spread / 2 };
        lines.Add("&" + q[0] + "=" + string.Join("|", values.Select(v => v.ToString(format, CultureInfo.InvariantCulture))));
      }
      return string.Join("\n", lines) + "\n";
    }

    // A 200x150 line chart of the mids served for the symbol.
    private static byte[] Chart(string symbol)
    {
      List<double> mids;
      if (!_Served.TryGetValue(symbol, out mids))
      {
        mids = new List<double>();
      }
      using (var bitmap = new Bitmap(200, 150))
      using (var g = Graphics.FromImage(bitmap))
      using (var stream = new MemoryStream())
      {
        g.Clear(Color.White);
        g.DrawString(symbol + (mids.Count > 0 ? " " + mids.Last() : ""), SystemFonts.DefaultFont, Brushes.Black, 2, 2);
        if (mids.Count > 1)
        {
          double min = mids.Min(), max = mids.Max(), range = max > min ? max - min : 1;
          var points = mids.Select((m, i) => new PointF(i * 199f / (mids.Count - 1), 145 - (float)((m - min) / range * 125))).ToArray();
          g.DrawLines(Pens.Red, points);
        }
        bitmap.Save(stream, ImageFormat.Gif);
        return stream.ToArray();
      }
    }

    private static void Send(HttpListenerContext context, byte[] body, string type)
    {
      context.Response.ContentType = type;
      context.Response.ContentLength64 = body.Length;
      context.Response.OutputStream.Write(body, 0, body.Length);
      context.Response.Close();
    }
  }
}
