// Test fixture (IClassFixture<StubServer>): starts the back office's stand-in (stubs/BackOfficeApi, built
// before the tests) on a free 127.0.0.1 port, waits until it answers, and keeps its console lines, where
// the SMS codes it "sends" appear. Each fixture is a fresh server holding the seed data.
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace Driver.Tests;

public sealed class StubServer : IDisposable
{
    readonly Process _process;
    readonly List<string> _lines = [];

    /// <summary>The back office's and the salary service's base address, ending in "/".</summary>
    public string BaseUrl { get; }

    public IReadOnlyList<string> Lines { get { lock (_lines) return _lines.ToList(); } }

    public StubServer()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        BaseUrl = $"http://127.0.0.1:{port}/";

        var dll = FindServer();
        var start = new ProcessStartInfo("dotnet")
        {
            RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
            WorkingDirectory = Path.GetDirectoryName(dll)!
        };
        foreach (var arg in new[] { dll, "--urls", BaseUrl.TrimEnd('/') })
            start.ArgumentList.Add(arg);
        _process = new Process { StartInfo = start };
        _process.OutputDataReceived += (_, e) => Keep(e.Data);
        _process.ErrorDataReceived += (_, e) => Keep(e.Data);
        _process.Start();
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();

        using var client = new HttpClient();
        var until = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            try
            {
                client.GetAsync(BaseUrl).GetAwaiter().GetResult();
                return;
            }
            catch (HttpRequestException) when (DateTime.UtcNow < until && !_process.HasExited)
            {
                Thread.Sleep(100);
            }
        }
    }

    void Keep(string? line)
    {
        if (line is null) return;
        lock (_lines) _lines.Add(line);
    }

    /// <summary>The first console line that passes the test, waiting for it up to ten seconds.</summary>
    public string WaitForLine(Func<string, bool> test)
    {
        for (var until = DateTime.UtcNow.AddSeconds(10); DateTime.UtcNow < until; Thread.Sleep(50))
            if (Lines.FirstOrDefault(test) is { } line)
                return line;
        throw new TimeoutException("The stub server wrote no such line:\n" + string.Join("\n", Lines));
    }

    /// <summary>The last code the server "sent" by SMS to the phone (written as "SMS to {phone}: code {code}").</summary>
    public string SmsCode(string phone)
    {
        WaitForLine(l => l.StartsWith($"SMS to {phone}: code "));
        return Regex.Match(Lines.Last(l => l.StartsWith($"SMS to {phone}: code ")), @"code (\d+)$").Groups[1].Value;
    }

    /// <summary>BackOfficeApi.dll beside the tests, else the newest build under stubs/BackOfficeApi/bin.</summary>
    static string FindServer()
    {
        var beside = Path.Combine(AppContext.BaseDirectory, "BackOfficeApi.dll");
        if (File.Exists(beside)) return beside;
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir is not null; dir = dir.Parent)
        {
            var bin = Path.Combine(dir.FullName, "stubs", "BackOfficeApi", "bin");
            if (Directory.Exists(bin))
                return Directory.GetFiles(bin, "BackOfficeApi.dll", SearchOption.AllDirectories)
                    .Where(f => File.Exists(Path.Combine(Path.GetDirectoryName(f)!, "seed.json")))
                    .OrderByDescending(File.GetLastWriteTimeUtc).First();
        }
        throw new FileNotFoundException("BackOfficeApi.dll: build stubs/BackOfficeApi first.");
    }

    public void Dispose()
    {
        if (!_process.HasExited) _process.Kill(entireProcessTree: true);
        _process.WaitForExit(5000);
        _process.Dispose();
    }
}
