// Stand-in for the converter site www.onlinevideoconverter.com, which can't be reached here.
// Arguments: proxy port, HTTPS port, HTTP port, all on 127.0.0.1.
// - The proxy answers Chrome's "CONNECT www.onlinevideoconverter.com:443" and tunnels it to the
//   HTTPS port, which serves the site's pages with a self-signed certificate made at start.
// - /youtube-converter is the form frmMain fills; /success is the page it waits for, with the
//   title link, a QR picture and the download link #downloadq.
// - /download/{id} on the HTTP port can't convert a real video: the file is a text line naming the
//   source link, format, bitrate and time range that the form sent.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

int proxyPort = int.Parse(args[0]), httpsPort = int.Parse(args[1]), httpPort = int.Parse(args[2]);
const string Host = "www.onlinevideoconverter.com";
var downloads = new ConcurrentDictionary<int, (string Title, string Line)>();
int lastId = 0;

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(kestrel =>
{
    kestrel.Listen(IPAddress.Loopback, httpsPort, listen => listen.UseHttps(SelfSigned()));
    kestrel.Listen(IPAddress.Loopback, httpPort);
});
var app = builder.Build();

app.MapGet("/youtube-converter", () => Results.Content(FormPage, "text/html"));
app.MapPost("/success", (HttpRequest request) =>
{
    var form = request.Form;
    string url = form["url"], from = form["from"], to = form["to"];
    var v = Regex.Match(url, "[?&]v=([^&#]+)");
    string title = v.Success ? v.Groups[1].Value : url;
    string time = from == null && to == null ? "none" : $"{from ?? "start"}-{to ?? "end"}";
    string line = $"{form["format"]} {form["bitrate"]} kbps of {url}, time {time}";
    int id = Interlocked.Increment(ref lastId);
    downloads[id] = (title, line);
    string link = $"http://127.0.0.1:{httpPort}/download/{id}";
    return Results.Content(string.Format(SuccessPage, WebUtility.HtmlEncode(url),
        WebUtility.HtmlEncode(title), WebUtility.HtmlEncode(link), QRPicture(link)), "text/html");
});
app.MapGet("/download/{id}", (int id) => downloads.TryGetValue(id, out var file)
    ? Results.File(Encoding.UTF8.GetBytes(file.Line + "\n"), "audio/mpeg", file.Title + ".mp3")
    : Results.NotFound());

_ = Task.Run(Proxy);
app.Run();

async Task Proxy()
{
    var listener = new TcpListener(IPAddress.Loopback, proxyPort);
    listener.Start();
    while (true)
    {
        var client = await listener.AcceptTcpClientAsync();
        _ = Task.Run(() => Tunnel(client));
    }
}

// Only the converter site is tunnelled; any other request is closed.
async Task Tunnel(TcpClient client)
{
    using (client)
    {
        var stream = client.GetStream();
        var head = new StringBuilder();
        var one = new byte[1];
        while (!head.ToString().EndsWith("\r\n\r\n") && await stream.ReadAsync(one) == 1)
            head.Append((char)one[0]);
        if (!head.ToString().StartsWith($"CONNECT {Host}:443 ")) return;
        using var site = new TcpClient();
        await site.ConnectAsync(IPAddress.Loopback, httpsPort);
        await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection Established\r\n\r\n"));
        var siteStream = site.GetStream();
        await Task.WhenAny(stream.CopyToAsync(siteStream), siteStream.CopyToAsync(stream));
    }
}

static X509Certificate2 SelfSigned()
{
    var request = new CertificateRequest("CN=" + Host, RSA.Create(2048), HashAlgorithmName.SHA256,
        RSASignaturePadding.Pkcs1);
    var names = new SubjectAlternativeNameBuilder();
    names.AddDnsName(Host);
    request.CertificateExtensions.Add(names.Build());
    return request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
}

// Not a real QR code: a 21x21 grid drawn from a hash of the link, so two links give two pictures.
static string QRPicture(string link)
{
    byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(link));
    var svg = new StringBuilder("<svg xmlns='http://www.w3.org/2000/svg' width='105' height='105'>"
        + "<rect width='105' height='105' fill='white'/>");
    for (int cell = 0; cell < 21 * 21; cell++)
        if ((hash[cell % 32] >> (cell / 32 % 8) & 1) == 1)
            svg.Append($"<rect x='{cell % 21 * 5}' y='{cell / 21 * 5}' width='5' height='5'/>");
    return "data:image/svg+xml;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(svg + "</svg>"));
}

partial class Program
{
    const string FormPage = """
        <!DOCTYPE html><html><head><title>YouTube converter</title>
        <script>
        function set(name, value) { document.getElementsByName(name)[0].value = value; }
        function on(name) { document.getElementsByName(name)[0].disabled = false; }
        </script></head><body>
        <form method="post" action="/success">
        <input id="texturl" name="url" size="60">
        <input type="hidden" name="format"><input type="hidden" name="bitrate" value="128">
        <div id="select_main">Format<div><ul><li><a onclick="set('format', 'mp4')">mp4</a></li>
        <li><a onclick="set('format', 'mp3')">mp3</a></li></ul></div></div>
        <a id="advanced-options-link">Advanced options</a>
        <div id="advancedoptions"><ul>
        <li><div id="audioBitrate">Audio bitrate<div><ul>
        <li><a onclick="set('bitrate', 320)">320 kbps</a></li><li><a onclick="set('bitrate', 256)">256 kbps</a></li>
        <li><a onclick="set('bitrate', 192)">192 kbps</a></li><li><a onclick="set('bitrate', 128)">128 kbps</a></li>
        </ul></div></div></li>
        <li>Cut the video</li>
        <li><div><div>Start</div><div><div><label><b onclick="on('from')">on</b></label></div>
        <input class="time-from" name="from" disabled></div></div>
        <div><div>End</div><div><div><label><b onclick="on('to')">on</b></label></div>
        <input class="time-to" name="to" disabled></div></div></li>
        </ul></div>
        <button type="submit" class="start-button">Start</button>
        </form></body></html>
        """;

    // {0} source link, {1} title, {2} download link, {3} QR picture.
    const string SuccessPage = """
        <!DOCTYPE html><html><head><title>Success</title></head><body style="margin:0">
        <div id="stepProcessEnd"><div><div><div><div><div><div><div>
        <div><div>Converted</div><div><p><b><a href="{0}" title="{1}">{1}</a></b></p></div></div>
        <div><a id="downloadq" href="{2}">Download</a></div>
        <div><div><a href="{2}"><img src="{3}" width="105" height="105"></a></div></div>
        </div></div></div></div></div></div></div></div>
        </body></html>
        """;
}
