/*
 * Supplies the base address, bearer token and HTTP client that requests are built with.
 */
namespace SalaryBack.Client.Abstractions;

using System.Net.Http;

public interface ISalaryApiOptions
{

    Uri GetApiURL();
    string GetToken();
    HttpClient GetHttpClient();
}
