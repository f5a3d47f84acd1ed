/*
 * Starts the host in-process with WebApplicationFactory and drives it over HTTP, with each test on
 * its own temporary SQLite file. One test compares the permission tree built at ABP startup with
 * the names IndividualCombatPermissions.GetAll returns. The others check account paging, sorting
 * and soft deletion, and inclusive time filtering of positions.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Authorization.Permissions;
using Xunit;
using Zalvotia.Ics.IndividualCombat.Accounts.Dtos;
using Zalvotia.Ics.IndividualCombat.Permissions;
using Zalvotia.Ics.IndividualCombat.Records.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Tests;

public class BackEndTests
{
    private const string Accounts = "/api/app/individual-combat-account";

    /// <summary>
    /// Each factory points the Default connection string at a new, empty temp file. That file has
    /// no tables, so EnsureCreated builds them, and no test sees another test's rows.
    /// </summary>
    private static WebApplicationFactory<Program> Start()
    {
        return new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("ConnectionStrings:Default", $"Data Source={Path.GetTempFileName()}"));
    }

    /// <summary>
    /// Throws on a non-success status before reading the JSON body, so a failed call fails the test
    /// where it happens.
    /// </summary>
    private static async Task<T> SendAsync<T>(Task<HttpResponseMessage> request)
    {
        return (await (await request).EnsureSuccessStatusCode().Content.ReadFromJsonAsync<T>())!;
    }

    [Fact]
    public void Permissions_are_defined_at_start_and_named_by_GetAll()
    {
        using var factory = Start();
        var group = Assert.Single(factory.Services.GetRequiredService<PermissionDefinitionManager>().Groups);
        Assert.Equal("Permission:IndividualCombat", group.DisplayName?.Name);
        // Strips each child's parent prefix and separator, so
        // IndividualCombat.IndividualCombatAccount.Create is listed as Create under its parent.
        var tree = group.Children.Select(p => p.Name + ":" + string.Join(",", p.Children.Select(c => c.Name[(p.Name.Length + 1)..])));
        Assert.Equal(["IndividualCombat.IndividualCombatAccount:Create,Update,Delete", "IndividualCombat.IndividualCombatRecord:Create,Update,Delete", "IndividualCombat.Position:"], tree);
        // The group, permissions and children, flattened and sorted, must equal GetAll sorted, so
        // GetAll may neither miss nor add a name.
        var defined = group.Children.SelectMany(p => p.Children.Prepend(p)).Select(p => p.Name).Append(group.Name);
        Assert.Equal(defined.Order(), IndividualCombatPermissions.GetAll().Order());
    }

    [Fact]
    public async Task Accounts_are_created_paged_sorted_updated_and_deleted_softly()
    {
        using var factory = Start();
        var client = factory.CreateClient();
        var bo = await SendAsync<IndividualCombatAccountDto>(client.PostAsJsonAsync(Accounts, new CreateIndividualCombatAccountDto { Name = "Bo", Remark = "r" }));
        var al = await SendAsync<IndividualCombatAccountDto>(client.PostAsJsonAsync(Accounts, new CreateIndividualCombatAccountDto { Name = "Al", Account = "al" }));
        Assert.Equal("al", (await client.GetFromJsonAsync<IndividualCombatAccountDto>($"{Accounts}/{al.Id}"))!.Account);
        // The default order is CreationTime descending, so the account created second comes first.
        var newestFirst = await client.GetFromJsonAsync<PagedResultDto<IndividualCombatAccountDto>>(Accounts);
        Assert.Equal(["Al", "Bo"], newestFirst!.Items.Select(a => a.Name));
        // Sorted by Name descending, skipping one and taking one leaves the alphabetically first
        // account, while TotalCount still counts both.
        var page = await client.GetFromJsonAsync<PagedResultDto<IndividualCombatAccountDto>>($"{Accounts}?Sorting=Name desc&SkipCount=1&MaxResultCount=1");
        Assert.Equal((2, "Al"), (page!.TotalCount, Assert.Single(page.Items).Name));

        var updated = await SendAsync<IndividualCombatAccountDto>(client.PutAsJsonAsync($"{Accounts}/{bo.Id}", new UpdateIndividualCombatAccountDto { Name = "Cy" }));
        // The update body sent no Remark, so null overwrites the stored one, and
        // LastModificationTime gets stamped.
        Assert.True(updated.Remark == null && updated.LastModificationTime != null);
        (await client.DeleteAsync($"{Accounts}/{al.Id}")).EnsureSuccessStatusCode();
        // After the soft delete the query filter hides the row, so fetching it by id fails.
        Assert.False((await client.GetAsync($"{Accounts}/{al.Id}")).IsSuccessStatusCode);
        var all = await client.GetFromJsonAsync<ListResultDto<IndividualCombatAccountDto>>($"{Accounts}/list");
        Assert.Equal("Cy", Assert.Single(all!.Items).Name);
        Assert.Equal(1, (await client.GetFromJsonAsync<PagedResultDto<IndividualCombatAccountDto>>(Accounts))!.TotalCount);
    }

    [Fact]
    public async Task Positions_are_listed_by_device_and_inclusive_time_span()
    {
        using var factory = Start();
        var client = factory.CreateClient();
        var noon = new DateTime(2026, 12, 1, 12, 0, 0);
        // Against the 10:00 to 12:00 window queried below, two HX-1 samples and the 11:00 HX-2
        // sample fall inside, and the next-day HX-1 sample falls outside.
        foreach (var (device, time) in new[] { ("HX-1", noon), ("HX-1", noon.AddHours(-2)), ("HX-2", noon.AddHours(-1)), ("HX-1", noon.AddDays(1)) })
        {
            await SendAsync<IndividualCombatPositionDto>(client.PostAsJsonAsync($"/api/app/individual-combat-position?deviceNo={device}", new CreateIndividualCombatPositionDto { Lng = 116.391, Lat = 39.907, RecordTime = time }));
        }
        var query = "/api/app/individual-combat-position?StartTime=2026-12-01T10:00:00&EndTime=2026-12-01T12:00:00";
        var ofDevice = (await client.GetFromJsonAsync<ListResultDto<IndividualCombatPositionDto>>(query + "&DeviceNo=HX-1"))!.Items;
        // The records at exactly 10:00 and exactly 12:00 are both returned, in time order.
        Assert.Equal([(116.391, 39.907, noon.AddHours(-2)), (116.391, 39.907, noon)], ofDevice.Select(p => (p.Lng, p.Lat, p.RecordTime)));
        var ofAll = (await client.GetFromJsonAsync<ListResultDto<IndividualCombatPositionDto>>(query))!.Items;
        // Without DeviceNo the HX-2 sample joins, sorted between them.
        Assert.Equal([noon.AddHours(-2), noon.AddHours(-1), noon], ofAll.Select(p => p.RecordTime));
    }
}
