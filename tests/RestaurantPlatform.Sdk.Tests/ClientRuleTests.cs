/*
 * Exercises the generated client end to end against the StandIn fixture: each test onboards a
 * fresh restaurant with OnboardAsync and then checks how list filters and paging, date bounds,
 * sign-in, idempotent payment and the public menu travel through the client. Because IClassFixture
 * shares one StandIn across all tests, each test works only on the branch, slug and e-mail its own
 * onboarding returns, so tests do not see each other's orders or products.
 */
using System.Net;
using RestaurantPlatform.Sdk.Generated;

namespace RestaurantPlatform.Sdk.Tests;

/// <summary>The client's rules that the jobs rest on: queries, dates, the session, payment and the public menu.</summary>
public class ClientRuleTests(StandIn service) : IClassFixture<StandIn>
{
    [Fact]
    public async Task NullFiltersAreLeftOutAndGivenOnesNarrowTheList()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var open = await c.CreateOrderAsync(new CreateOrderRequest(r.BranchId, "Mesa"));
        var cancelled = await c.CreateOrderAsync(new CreateOrderRequest(r.BranchId, "Mesa"));
        // The cancelled order gives the status filter something to tell apart from the open one.
        await c.CancelOrderAsync(cancelled.Id, new CancelOrderRequest("no"));

        // With no status or paging arguments, both orders come back, so filters left null must be
        // dropped from the query.
        Assert.Equal(2, (await c.GetOrdersAsync(r.BranchId)).Data.Count);
        Assert.Equal(cancelled.Id, Assert.Single((await c.GetOrdersAsync(r.BranchId, status: "Cancelled")).Data).Id);
        var second = await c.GetOrdersAsync(r.BranchId, page: 2, pageSize: 1);
        // Two orders at one per page make two pages. Page two therefore has no next page but does
        // have a previous one, and it holds the order created second.
        Assert.Equal((cancelled.Id, 2, false, true), (Assert.Single(second.Data).Id, second.Pagination.TotalPages, second.Pagination.HasNextPage, second.Pagination.HasPreviousPage));
        // The positional arguments are page 1 and page size 1, which give the first order created.
        Assert.Equal(open.Id, Assert.Single((await c.GetOrdersAsync(r.BranchId, 1, 1)).Data).Id);

        var taco = await StandIn.ProductAsync(c, "Taco", 25m);
        var soda = await StandIn.ProductAsync(c, "Refresco", 20m, "Bebidas");
        await c.SetProductAvailableAsync(soda.Id, false);
        // The unavailable soda still counts here, so leaving isAvailable out must not filter
        // anything.
        Assert.Equal(2, (await c.GetProductsAsync()).Count);
        Assert.Equal(taco.Id, Assert.Single(await c.GetProductsAsync(isAvailable: true)).Id);
        // The category filter matches on the name given to ProductAsync, not on an id.
        Assert.Equal(soda.Id, Assert.Single(await c.GetProductsAsync(category: "Bebidas")).Id);
    }

    [Fact]
    public async Task DateBoundsSelectTheRightRange()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var order = await StandIn.PaidOrderAsync(c, r.BranchId, await StandIn.ProductAsync(c, "Taco", 25m), 1);
        var ahead = TimeSpan.FromHours(5);
        // The bounds are written at +05:00 rather than UTC. The first assertion only holds if they
        // reach the server as the same instants, not as clock readings five hours apart.
        var now = DateTimeOffset.UtcNow.ToOffset(ahead);

        Assert.Equal(order.Id, Assert.Single((await c.GetPaidOrdersAsync(now.AddMinutes(-5), now.AddMinutes(5))).Data).Id);
        // Giving only one bound leaves the other open, so a range starting five minutes ahead is
        // empty.
        Assert.Empty((await c.GetPaidOrdersAsync(from: now.AddMinutes(5))).Data);
        Assert.Empty((await c.GetPaidOrdersAsync(to: now.AddMinutes(-5))).Data);

        // The sales report takes plain UTC DateTime bounds; the paid order falls inside the
        // ten-minute window around now.
        Assert.Equal(1, (await c.GetSalesReportAsync(r.BranchId, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(5))).OrderCount);
        Assert.Equal(0, (await c.GetSalesReportAsync(r.BranchId, DateTime.UtcNow.AddMinutes(5), DateTime.UtcNow.AddHours(1))).OrderCount);
    }

    [Fact]
    public async Task TheTokenFromSignInIsSentAndCallsWithoutOneFail()
    {
        var (_, _, _, email) = await service.OnboardAsync();
        var client = service.NewClient();
        // Without a token the call fails with a 401, which surfaces as HttpRequestException
        // carrying that status code.
        var anonymous = await Assert.ThrowsAsync<HttpRequestException>(() => client.GetBranchesAsync());
        Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);
        var wrong = await Assert.ThrowsAsync<HttpRequestException>(() => client.LoginAsync(new LoginRequest(email, "not-it")));
        Assert.Equal(HttpStatusCode.Unauthorized, wrong.StatusCode);

        // A successful login must keep the access token in this client, because the next call
        // sends no credentials of its own.
        await client.LoginAsync(new LoginRequest(email, "pw-1"));
        Assert.Equal("Centro", Assert.Single(await client.GetBranchesAsync()).Name);
    }

    [Fact]
    public async Task TheIdempotencyKeyTravelsWithThePayment()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var order = await c.CreateOrderAsync(new CreateOrderRequest(r.BranchId, "Mesa"));
        await c.PayOrderAsync(order.Id, new PayOrderRequest("cash", 0), "same-key");
        // Repeating the same key on the same order must not pay twice: the history keeps a single
        // Paid entry.
        await c.PayOrderAsync(order.Id, new PayOrderRequest("cash", 0), "same-key");
        Assert.Single((await c.GetOrderAsync(order.Id)).StatusHistory!, h => h.Status == "Paid");
        var next = await c.CreateOrderAsync(new CreateOrderRequest(r.BranchId, "Mesa"));
        // The key is scoped to the order, so reusing it on another order still pays that order.
        await c.PayOrderAsync(next.Id, new PayOrderRequest("cash", 0), "same-key");
        Assert.Equal("Paid", (await c.GetOrderAsync(next.Id)).Status);

        // A new key on an order that is already paid is rejected with 409 Conflict.
        var again = await Assert.ThrowsAsync<HttpRequestException>(() => c.PayOrderAsync(order.Id, new PayOrderRequest("cash", 0), "other-key"));
        Assert.Equal(HttpStatusCode.Conflict, again.StatusCode);
    }

    [Fact]
    public async Task ThePublicMenuKeepsCategoriesProductsAndPrices()
    {
        var (c, _, slug, _) = await service.OnboardAsync();
        var drinks = await c.CreateCategoryAsync(new CreateCategoryRequest("Bebidas", SortOrder: 2));
        // The categories are created in reverse of their SortOrder so the menu must reorder them:
        // Tacos (1) comes before Bebidas (2).
        var tacos = await c.CreateCategoryAsync(new CreateCategoryRequest("Tacos", SortOrder: 1));
        var pastor = await c.CreateProductAsync(new CreateProductRequest("Pastor", 22.50m, tacos.Id, "con piña", ImageUrl: "http://img/p"));
        var soda = await c.CreateProductAsync(new CreateProductRequest("Refresco", 18m, drinks.Id));
        await c.SetProductAvailableAsync(soda.Id, false);

        // A client with no session is used, so the public menu must be readable by slug alone.
        var menu = (await service.NewClient().GetPublicMenuAsync(slug)).ToList();
        Assert.Equal([(tacos.Id, "Tacos"), (drinks.Id, "Bebidas")], menu.Select(m => (m.Id, m.Name)));
        Assert.Equal(new MenuItemResponse(pastor.Id, "Pastor", "con piña", 22.50m, "http://img/p", true), Assert.Single(menu[0].Products));
        // Unavailable products stay on the menu flagged false, and a missing description and image
        // come back as null.
        Assert.Equal(new MenuItemResponse(soda.Id, "Refresco", null, 18m, null, false), Assert.Single(menu[1].Products));
    }
}
