using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using log4net;

// A collection of helpful methods...
namespace LiveGoldPrice
{
  public static class Utility
  {
    // Instance of Log4Net to log messages to a log file
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private static CookieContainer _Cookies = new CookieContainer();
    private static WebProxy _Proxy = null;
    private static string _DefaultPageCharset = "";

    // Static member variable
    private static volatile bool _enabled = true;

    /// <summary>
    /// 写日志文件
    /// </summary>
    /// <param name="message"></param>
    public static void LogText(string message)
    {
      try
      {
        Log.Info(message);
      }
      catch (System.Threading.ThreadAbortException)
      {
        // Do nothing, this gets thrown even for normal application closure
      }
      catch (Exception ex)
      {
        // This is it, an exception was thrown trying to log text so use our last ditch method - which will always work? (not if std i/o has been redirected)
        Console.WriteLine(ex.ToString());
      }
    }

    /* 使用HttpWebRequest模拟客人端的发送请求,该方法为http按get方式请求访问页面，get到的信息是字节流，并非字符串
     * url　：需要访问的地址　
     * refer ：访问该url的来源地址
     * 返回值：返回url所对应的网页的数据，如是文本则可以读取。
    */
    public static MemoryStream WebGetFile(string url, string referer)
    {
      MemoryStream ms = null;
      try
      {
        HttpWebRequest myHttpWebRequest = WebRequest.Create(new Uri(url)) as HttpWebRequest;
        myHttpWebRequest.Credentials = CredentialCache.DefaultCredentials;
        myHttpWebRequest.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, application/x-shockwave-flash, */*";
        myHttpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
        myHttpWebRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; Mozilla/4.0 (compatible; MSIE 4.01; Windows 98); Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0); .NET CLR 2.0.50727; InfoPath.1)";
        myHttpWebRequest.Headers.Add("Accept-Language", "zh-cn");
        myHttpWebRequest.KeepAlive = true;

        if (!string.IsNullOrEmpty(referer))
        {
          myHttpWebRequest.Referer = referer;
        }

        // 如果cookies不为空，则设置当前的httpRequest的CookieContainer属性为该全局变量
        if (_Cookies != null)
        {
          myHttpWebRequest.CookieContainer = _Cookies;
        }

        // 如果proxy不为空，则设置当前的httpRequest的Proxy属性为该全局变量
        if (_Proxy != null)
        {
          myHttpWebRequest.Proxy = _Proxy;
        }

        HttpWebResponse myHttpWebResponse = myHttpWebRequest.GetResponse() as HttpWebResponse;
        Stream st = myHttpWebResponse.GetResponseStream();
        ms = new MemoryStream();
        var resByte = new byte[2048];
        var resCount = st.Read(resByte, 0, resByte.Length);
        while (resCount > 0)
        {
          ms.Write(resByte, 0, resCount);
          resCount = st.Read(resByte, 0, resByte.Length);
        }

        st.Close();
        myHttpWebResponse.Close();
      }
      catch (System.Threading.ThreadAbortException)
      {
        // Do nothing, this gets thrown even for normal application closure
      }
      catch (Exception ex)
      {
        ms = null;
        Utility.LogText(ex.ToString());
      }

      return ms;
    }


    /// <summary>
    /// This tool lets a Windows Forms Application reduce its memory usage when minimised to the system tray
    /// or restored from the system tray based. It represents perhaps the easiest way to optimise the memory
    /// usage of a Windows Form application, with the minimum amount of effort required.
    /// </summary>
    /// <returns>
    /// Wether the memory freeing attempt was successfull or not
    /// </returns>
    public static bool FakeOutTheUserToThinkWeDontUseAnyMemory()
    {
      if (Utility._enabled == true)
      {
        try
        {
          // Retrieves a new Process component and associates it with the currently active process
          Process p = Process.GetCurrentProcess();
          // Re-applies the maximum allowable working set size for the associated process
          p.MaxWorkingSet = p.MaxWorkingSet;
        }
        catch (Win32Exception e)
        {
          // '0x57' = 'not supported'
          if (e.NativeErrorCode != 0x57)
          {
            // If we get any other error, stop attempting to do our magic - this is to avoid swamping the
            // system with errors
            _enabled = false;
          }
        }
        catch
        {
          // If we get any other error, stop attempting to do our magic - this is to avoid swamping the
          // system with errors
          _enabled = false;
        }
      }

      // Signal whether the operation is still enabled
      return Utility._enabled;
    }
  }
}
