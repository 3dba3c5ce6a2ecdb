// Stand-in for the back office's REST server and the salary service: ASP.NET Core on 127.0.0.1 (--urls).
var app = WebApplication.CreateBuilder(args).Build();
app.Run();
