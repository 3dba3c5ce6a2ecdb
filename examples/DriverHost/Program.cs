// The iOS host's part: starts the app against the back office given (default: the server stand-in
// on 127.0.0.1:5080) and reads user steps from stdin, printing the screen after each.
using DriverHost;

var apiUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
var host = await AppHost.Start(apiUrl);
Print(await host.Step("show"));

while (Console.ReadLine() is { } line)
{
    if (string.IsNullOrWhiteSpace(line) || line.TrimStart().StartsWith('#')) continue;
    Console.WriteLine($"> {line}");
    try
    {
        Print(await host.Step(line));
    }
    catch (Exception e)
    {
        Console.WriteLine($"! {e.GetBaseException().Message}");
    }
}

static void Print(IEnumerable<string> lines)
{
    foreach (var line in lines) Console.WriteLine(line);
}
