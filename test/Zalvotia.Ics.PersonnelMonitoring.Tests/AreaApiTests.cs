/*
 * Drives the running back end over HTTP, with a fresh database for each test. It covers item CRUD
 * with filtering, sorting and paging, area reads that carry their items, area deletion that takes
 * the items with it, and 404 for unknown ids.
 */
using System.Net;
using System.Net.Http.Json;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos;
using ItemDto = Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos.PersonnelMonitoringAreaItemDto;

namespace Zalvotia.Ics.PersonnelMonitoring.Tests;

public class AreaApiTests
{
    private const string Areas = "api/personnelMonitoring/area";
    private const string Items = "api/personnelMonitoring/area-item";

    private static async Task<T> ReadAsync<T>(Task<HttpResponseMessage> request)
    {
        // EnsureSuccessStatusCode throws on any non-2xx reply, so every helper call is also a
        // success check.
        return (await (await request).EnsureSuccessStatusCode().Content.ReadFromJsonAsync<T>())!;
    }

    private static Task<PersonnelMonitoringAreaDto> CreateAreaAsync(HttpClient client, string name) =>
        ReadAsync<PersonnelMonitoringAreaDto>(client.PostAsJsonAsync(Areas, new { name }));

    private static Task<ItemDto> CreateItemAsync(HttpClient client, Guid areaId, string name) =>
        ReadAsync<ItemDto>(client.PostAsJsonAsync(Items, new { areaId, name }));

    [Fact]
    public async Task Area_items_are_created_listed_updated_and_deleted()
    {
        await using var factory = new BackEndFactory();
        var client = factory.CreateClient();
        // Gate holds Door 2 and Door 1, and Yard holds Shed: three items, two of them in Gate.
        var gate = await CreateAreaAsync(client, "Gate");
        var door2 = await CreateItemAsync(client, gate.Id, "Door 2");
        await CreateItemAsync(client, gate.Id, "Door 1");
        await CreateItemAsync(client, (await CreateAreaAsync(client, "Yard")).Id, "Shed");
        // The create reply already carries the area name because InsertAsync rereads the item
        // through its join.
        Assert.Equal("Gate", door2.AreaName);

        // Sorted by name descending with one item per page, page one is Door 2 and skipping one
        // gives Door 1, while TotalCount still counts both Gate items.
        var page = $"{Items}?AreaId={gate.Id}&Sorting=name desc&MaxResultCount=1";
        var first = await ReadAsync<PagedResultDto<ItemDto>>(client.GetAsync(page));
        var second = await ReadAsync<PagedResultDto<ItemDto>>(client.GetAsync(page + "&SkipCount=1"));
        Assert.Equal((2, "Door 2", "Door 1"), (first.TotalCount, Assert.Single(first.Items).Name, Assert.Single(second.Items).Name));
        // Without AreaId all three items match, and the default page size of 10 holds them.
        Assert.Equal(3, (await ReadAsync<PagedResultDto<ItemDto>>(client.GetAsync(Items))).TotalCount);
        Assert.Equal(3, (await ReadAsync<ListResultDto<ItemDto>>(client.GetAsync($"{Items}/all"))).Items.Count);

        // The body has no areaId, yet the reply keeps Gate's id, since updates touch only name and
        // remark.
        var updated = await ReadAsync<ItemDto>(client.PutAsJsonAsync($"{Items}/{door2.Id}", new { name = "Door 3", remark = "new" }));
        Assert.Equal(("Door 3", "new", gate.Id), (updated.Name, updated.Remark, updated.AreaId));

        (await client.DeleteAsync($"{Items}/{door2.Id}")).EnsureSuccessStatusCode();
        // The delete succeeded, so the lookup throws KeyNotFoundException and the reply is 404.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"{Items}/{door2.Id}")).StatusCode);
    }

    [Fact]
    public async Task An_area_comes_with_its_items_and_takes_them_when_deleted()
    {
        await using var factory = new BackEndFactory();
        var client = factory.CreateClient();
        var gate = await CreateAreaAsync(client, "Gate");
        await CreateAreaAsync(client, "Yard");
        var door = await CreateItemAsync(client, gate.Id, "Door 1");

        var read = await ReadAsync<PersonnelMonitoringAreaDto>(client.GetAsync($"{Areas}/{gate.Id}"));
        Assert.Equal(door.Id, Assert.Single(read.Items!).Id);
        var list = await ReadAsync<PagedResultDto<PersonnelMonitoringAreaDto>>(client.GetAsync($"{Areas}?Sorting=name desc"));
        Assert.Equal(["Yard", "Gate"], list.Items.Select(x => x.Name));
        // Listed areas are projected without items, unlike the single read above.
        Assert.All(list.Items, area => Assert.Null(area.Items));
        Assert.Equal("Gate A", (await ReadAsync<PersonnelMonitoringAreaDto>(client.PutAsJsonAsync($"{Areas}/{gate.Id}", new { name = "Gate A" }))).Name);

        (await client.DeleteAsync($"{Areas}/{gate.Id}")).EnsureSuccessStatusCode();
        // Deleting the area also removed its item.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"{Items}/{door.Id}")).StatusCode);
    }

    [Fact]
    public async Task An_unknown_id_answers_not_found()
    {
        await using var factory = new BackEndFactory();
        var client = factory.CreateClient();
        var id = Guid.NewGuid();

        // One request for each unknown-id path: a read that finds nothing, an update of zero rows,
        // a delete of zero rows and a create that names a missing area.
        HttpResponseMessage[] responses =
        [
            await client.GetAsync($"{Areas}/{id}"),
            await client.PutAsJsonAsync($"{Items}/{id}", new { name = "x" }),
            await client.DeleteAsync($"{Areas}/{id}"),
            await client.PostAsJsonAsync(Items, new { areaId = id, name = "x" })
        ];
        Assert.All(responses, response => Assert.Equal(HttpStatusCode.NotFound, response.StatusCode));
    }
}
