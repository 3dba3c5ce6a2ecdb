/*
 * Supplies the salary API client with its settings: a base address from the SalaryApiUrl
 * preference or a fixed fallback, a fixed token and a new HttpClient per call.
 */
using Microsoft.Maui.Storage;
using SalaryBack.Client.Abstractions;

namespace Driver.Salary;

public class SalaryApiOptions(IPreferences preferences) : ISalaryApiOptions
{
    public Uri GetApiURL()
    {
        return new Uri(preferences.Get("SalaryApiUrl", "https://salary-api.example"));
    }

    public string? GetToken()
    {
        return "<SALARY_API_TOKEN>";
    }

    public HttpClient GetHttpClient()
    {
        return new HttpClient();
    }
}
