// Loopback stand-in for the SharePoint server: sets session=N on each answer and echoes the Cookie header.
using System.Net;
using System.Text;
using System.Threading.Tasks;

public static class CookieServer
{
    public static void Start(string prefix)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Task.Run(() =>
        {
            for (var count = 1; ; count++)
            {
                var context = listener.GetContext();
                context.Response.AppendCookie(new Cookie("session", count.ToString()));
                context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(context.Request.Headers["Cookie"] ?? ""));
                context.Response.Close();
            }
        });
    }
}
