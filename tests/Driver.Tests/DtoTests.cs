/*
 * Checks the System.Text.Json contexts that DTOs hand out through GetContext. It covers property
 * names kept in PascalCase, default and null values left out when writing, and a property that is
 * not read back.
 */
using System.Text.Json;
using Common.DTO;
using SalaryBack.DTO;

namespace Driver.Tests;

public class DtoTests
{
    [Fact]
    public void A_list_round_trips_through_its_elements_context_in_PascalCase_leaving_defaults_out()
    {
        var ctx = ReconsilationExportDto.GetContext();
        var rows = new List<ReconsilationExportDto> { new() { Sum = 1500m, PaymentTypeName = "Cash", Income = true } };

        // The element type's context also handles List<ReconsilationExportDto>, both when writing
        // and when reading.
        var json = JsonSerializer.Serialize(rows, typeof(List<ReconsilationExportDto>), ctx);
        var back = (List<ReconsilationExportDto>)JsonSerializer.Deserialize(json, typeof(List<ReconsilationExportDto>), ctx)!;

        // Only the three properties that were set appear, and every other default is omitted.
        Assert.Equal("""[{"Sum":1500,"PaymentTypeName":"Cash","Income":true}]""", json);
        Assert.Equal(1500m, back[0].Sum);
        Assert.True(back[0].Income);
    }

    [Fact]
    public void A_filter_is_written_with_its_own_context_and_null_criteria_left_out()
    {
        var filter = new EmployeeFeedbackFilterDto { Employees = [7], DateType = Common.Enums.EmployeeFeedbackType.Creation };

        var json = JsonSerializer.Serialize(filter, typeof(EmployeeFeedbackFilterDto), EmployeeFeedbackFilterDto.GetContext());

        // The enum is written as its number, so Creation appears as 1.
        Assert.Contains("\"DateType\":1", json);
        Assert.Contains("\"Employees\":[7]", json);
        Assert.DoesNotContain("DateFrom", json);
    }

    [Fact]
    public void Combobox_items_are_read_through_the_hand_written_context_without_their_links()
    {
        var ctx = ComboboxDto.GetContext();

        var items = (List<ComboboxDto>)JsonSerializer.Deserialize("""[{"Id":3,"Name":"Ремонт","EntityLink":"x"}]""", typeof(List<ComboboxDto>), ctx)!;

        Assert.Equal(3, items[0].Id);
        Assert.Equal("Ремонт", items[0].Name);
        // EntityLink is not read from the JSON, so the item keeps its initial value instead of x.
        Assert.Equal(string.Empty, items[0].EntityLink);
    }
}
