/*
 * Tests that two API clients, ApiService over ApiQuery and SalaryApiService over SalaryApiQuery,
 * send their requests and read the replies correctly. Each test in the first class starts a
 * one-shot HttpListener on a free loopback port, points the client at it through Options, then
 * checks the path, headers and body that arrived and the parsed response. The Options class serves
 * both clients, and an optional shared HttpClient tests reuse across requests. The second class
 * runs the salary client against the StubServer class fixture instead.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using BackOffice.API.Client;
using BackOffice.API.Client.Abstractions;
using SalaryBack.Client;
using SalaryBack.Client.Abstractions;
using SalaryBack.DTO;

namespace Driver.Tests;

public class ApiClientTests
{
    /// <summary>One request on 127.0.0.1: records what came and answers with the given status and body.</summary>
    private sealed class Server : IDisposable
    {
        /// <summary>
        /// The listener task awaits exactly one request, so each Server can answer only one call.
        /// </summary>
        private readonly HttpListener _listener = new();
        public Uri Url { get; }
        public HttpListenerRequest? Request { get; private set; }
        public string? Body { get; private set; }

        public Server(int status, string reply)
        {
            // HttpListener needs an explicit port in its prefix, so FreePort supplies one.
            Url = new Uri($"http://127.0.0.1:{FreePort()}/");
            _listener.Prefixes.Add(Url.ToString());
            _listener.Start();
            _ = Task.Run(async () =>
            {
                // Request and Body are set before the reply is written, so they are already filled
                // in once the client's await has returned.
                var ctx = await _listener.GetContextAsync();
                Request = ctx.Request;
                Body = await new StreamReader(ctx.Request.InputStream).ReadToEndAsync();
                var bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.StatusCode = status;
                await ctx.Response.OutputStream.WriteAsync(bytes);
                ctx.Response.Close();
            });
        }

        public void Dispose() => _listener.Close();
    }

    /// <summary>
    /// Binding to port 0 makes the OS choose an unused port. Stopping releases it for the Server,
    /// or, as in the unreachable case, leaves it with no listener at all.
    /// </summary>
    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Without a shared client, every GetHttpClient call returns a new HttpClient.
    /// </summary>
    private sealed class Options(Uri url, HttpClient? sharedClient = null) : IApiOptions, ISalaryApiOptions
    {
        public Uri GetApiURL() => url;
        public string GetToken() => "TOKEN";
        public string GetUserTimeZone() => "Europe/Moscow";
        public string GetUserId() => "42";
        public HttpClient GetHttpClient() => sharedClient ?? new();
    }

    private static ApiService Api(Uri url) => new(new ApiQuery(new Options(url)));

    [Fact]
    public async Task A_request_carries_its_parameters_and_the_user_as_headers()
    {
        using var server = new Server(200, """{"Id":5}""");

        // The phone and code arguments are expected as request headers, not query parameters,
        // alongside the timezone, user id and bearer token from Options.
        var response = await Api(server.Url).RegistrationSms().CheckSmsCode("+79991234567", "1234");

        Assert.True(response.Success);
        Assert.Equal("/api/RegistrationSms/CheckSmsCode", server.Request!.Url!.AbsolutePath);
        Assert.Equal("+79991234567", server.Request.Headers["phone"]);
        Assert.Equal("1234", server.Request.Headers["code"]);
        Assert.Equal("Europe/Moscow", server.Request.Headers["X-Timezone"]);
        Assert.Equal("42", server.Request.Headers["u-id"]);
        Assert.Equal("Bearer TOKEN", server.Request.Headers["Authorization"]);
        Assert.Equal(5, response.Data!.Id);
    }

    [Fact]
    public async Task A_list_reply_is_read_with_its_elements_context()
    {
        using var server = new Server(200, """[{"Id":1},{"Id":2}]""");

        var response = await Api(server.Url).Permission().ForEmployee(9);

        Assert.Equal("/api/Permission/ForEmployee/9", server.Request!.Url!.AbsolutePath);
        // DataCount is expected to count the two elements of the JSON array reply.
        Assert.Equal(2, response.DataCount);
    }

    [Fact]
    public async Task A_derived_filter_is_posted_whole_in_its_body()
    {
        using var server = new Server(200, "[]");

        var response = await Api(server.Url).BaseTicket().GetFiltered(new Common.DTO.TicketFilterDto { TicketType = [Common.Enums.TicketType.TransportTicket], Columns = ["Id"] });

        Assert.True(response.Success);
        Assert.Equal("/api/BaseTicket/Filtered", server.Request!.Url!.AbsolutePath);
        // The enum value is expected to be serialized as its number, and the filter's own fields
        // are expected to be serialized as well.
        Assert.Contains("\"TicketType\":[17]", server.Body);
        Assert.Contains("\"Columns\":[\"Id\"]", server.Body);
    }

    [Fact]
    public async Task An_unreadable_reply_or_an_unreachable_server_is_an_unsuccessful_response()
    {
        using (var server = new Server(200, "<html>oops</html>"))
        {
            var unreadable = await Api(server.Url).Permission().ForEmployee(9);
            Assert.False(unreadable.Success);
            // A 200 reply whose body is not JSON is still expected to come back as unsuccessful,
            // with status BadRequest.
            Assert.Equal(HttpStatusCode.BadRequest, unreadable.StatusCode);
        }

        // Nothing listens on this port, so the connection fails. The client is expected to return
        // an unsuccessful response rather than throw.
        var unreachable = await Api(new Uri($"http://127.0.0.1:{FreePort()}/")).Permission().ForEmployee(9);
        Assert.False(unreachable.Success);
    }

    [Fact]
    public async Task Both_clients_send_several_requests_through_one_shared_client()
    {
        using var client = new HttpClient();
        // Two rounds reuse one HttpClient against a new server each time. They check that the
        // client still works and that Authorization is sent on every request, not only on the
        // first.
        for (var i = 0; i < 2; i++)
        {
            using var server = new Server(200, "[]");
            var response = await new ApiService(new ApiQuery(new Options(server.Url, client))).Permission().ForEmployee(9);
            Assert.True(response.Success);
            Assert.Equal("Bearer TOKEN", server.Request!.Headers["Authorization"]);
        }

        using var salaryClient = new HttpClient();
        for (var i = 0; i < 2; i++)
        {
            // The salary client reads an envelope of Data, Messages and IsOk rather than a bare
            // array.
            using var server = new Server(200, """{"Data":[],"Messages":[],"IsOk":true}""");
            var service = new SalaryApiService(new SalaryApiQuery(new Options(server.Url, salaryClient)));
            var response = await service.Reconciliation().GetReconciliationForMobile(new ReconciliationFilterDto { Employee = 7, MonthStart = new DateTime(2024, 3, 1) });
            Assert.True(response.Success);
            Assert.Equal("Bearer TOKEN", server.Request!.Headers["Authorization"]);
        }
    }

    [Fact]
    public async Task The_salary_client_sends_its_filter_and_reads_the_envelope()
    {
        using var server = new Server(200, """{"Data":[{"Sum":100,"Income":true}],"Messages":[],"IsOk":true}""");
        var service = new SalaryApiService(new SalaryApiQuery(new Options(server.Url)));

        var response = await service.Reconciliation().GetReconciliationForMobile(new ReconciliationFilterDto { Employee = 7, MonthStart = new DateTime(2024, 3, 1) });

        Assert.True(response.Success);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal(100m, response.Data!.Single().Sum);
        Assert.Contains("\"Employee\":7", server.Body);
        // Only the date prefix is matched, so any time or offset part the serializer adds still
        // passes.
        Assert.Contains("\"MonthStart\":\"2024-03-01", server.Body);
    }
}

/// <summary>
/// StubServer is created once and shared by the tests of this class.
/// </summary>
public class ApiClientServerTests(StubServer server) : IClassFixture<StubServer>
{
    private sealed class Options(string url) : ISalaryApiOptions
    {
        public Uri GetApiURL() => new(url);
        public string GetToken() => "TOKEN";
        public HttpClient GetHttpClient() => new();
    }

    [Fact]
    public async Task The_salary_service_answers_for_the_employee_and_month_asked()
    {
        var service = new SalaryApiService(new SalaryApiQuery(new Options(server.BaseUrl)));
        var filter = new ReconciliationFilterDto { Employee = 1, MonthStart = DateTime.Today.AddDays(-25), MonthEnd = DateTime.Today };

        var response = await service.Reconciliation().GetReconciliationForMobile(filter);

        Assert.True(response.Success);
        // Order() sorts the sums, so the assertion ignores the order of rows in the reply but
        // requires exactly these three sums.
        Assert.Equal([3500m, 27000m, 54500m], response.Data!.Select(r => r.Sum).Order());
    }
}
