/*
 * Integration tests that drive every group of the generated restaurant SDK client against the
 * shared StandIn fixture. Each test onboards a fresh restaurant, or uses a unique slug, so the
 * tests can share one fixture without seeing each other's data. OnboardAsync yields a signed-in
 * owner client, the registration result, the slug and the owner's email. Amounts follow a 16% tax,
 * so a 50 subtotal gives a 58 total. Failed calls surface as HttpRequestException, and the tests
 * check its StatusCode.
 */
using System.Net;
using RestaurantPlatform.Sdk.Generated;

namespace RestaurantPlatform.Sdk.Tests;

/// <summary>One test for each group of the client's members, through the real client over the stand-in.</summary>
public class JobTests(StandIn service) : IClassFixture<StandIn>
{
    /// <summary>
    /// Covers the session lifecycle: a fresh client logs in with the owner's onboarding password
    /// "pw-1", then refreshes, switches branch, changes the password and re-verifies with the new
    /// one.
    /// </summary>
    [Fact]
    public async Task SignInAndSession()
    {
        // The owner client only creates the branch; every session call after that goes through a
        // separate unauthenticated client.
        var (owner, restaurant, slug, email) = await service.OnboardAsync();
        var north = await owner.CreateBranchAsync(new CreateBranchRequest("Norte"));
        var client = service.NewClient();
        var login = await client.LoginAsync(new LoginRequest(email, "pw-1"));
        Assert.Equal(restaurant.UserId, login.User.Id);
        var refreshed = await client.RefreshTokenAsync(new RefreshTokenRequest(login.RefreshToken));
        // A refresh must issue a new access token, not return the old one.
        Assert.NotEqual(login.AccessToken, refreshed.AccessToken);
        var switched = await client.SwitchBranchAsync(new SwitchBranchRequest(north.Id));
        Assert.Equal(("Norte", north.Id), (switched.BranchName, switched.BranchId));
        // ChangePassword is checked only by VerifyCredentials accepting "pw-2" afterwards.
        await client.ChangePasswordAsync(new ChangePasswordRequest("pw-1", "pw-2"));
        Assert.NotEmpty((await client.VerifyCredentialsAsync(new VerifyCredentialsRequest(email, "pw-2"))).VerificationToken);

        // Registration uses the onboarding slug in the email so the address cannot collide with
        // other tests on the shared fixture.
        var registered = await service.NewClient().RegisterAsync(new RegisterRequest("Luis", $"luis@{slug}.test", "pw-3", "555"));
        Assert.Equal(("Luis", "555"), (registered.User.Name, registered.User.Phone));
        // The register response's user id is compared with the string form of the login response's
        // id, so the two DTOs must describe the same account.
        Assert.Equal(registered.User.Id, (await service.NewClient().LoginAsync(new LoginRequest($"luis@{slug}.test", "pw-3"))).User.Id.ToString());
    }

    /// <summary>
    /// Walks one order from creation through item edits, kitchen, payment and close, and cancels a
    /// second order.
    /// </summary>
    [Fact]
    public async Task Orders()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var taco = await StandIn.ProductAsync(c, "Taco", 20m);
        var order = await c.CreateOrderAsync(new CreateOrderRequest(r.BranchId, "Mesa", "7"));
        var item = await c.AddItemAsync(order.Id, new AddOrderItemRequest(taco.Id, 2, "sin cebolla"));
        var extra = await c.AddItemAsync(order.Id, new AddOrderItemRequest(taco.Id, 1));
        // The extra line is removed, so the read-back below must hold exactly one item.
        await c.RemoveItemAsync(order.Id, extra.Id);
        // Quantity goes from 2 to 3, so the subtotal is 3 × 20 = 60, tax is 60 × 0.16 = 9.60 and
        // the total is 69.60.
        await c.UpdateOrderItemQuantityAsync(order.Id, item.Id, new UpdateOrderItemQuantityRequest(3));
        Assert.Equal("InKitchen", (await c.SendOrderToKitchenAsync(order.Id)).Status);
        Assert.True((await c.MarkOrderItemReadyAsync(order.Id, item.Id)).IsReady);

        var read = await c.GetOrderAsync(order.Id);
        var line = Assert.Single(read.Items);
        Assert.Equal(("Taco", 3, 60m, "sin cebolla", true), (line.ProductName, line.Quantity, line.Subtotal, line.Notes, line.IsReady));
        Assert.Equal((60m, 9.60m, 69.60m), (read.Subtotal, read.Tax, read.Total));

        // The payment amount equals the computed total. The third argument is a per-order string
        // built from the order id.
        await c.PayOrderAsync(order.Id, new PayOrderRequest("card", 69.60m), "pay-" + order.Id);
        Assert.Equal("card", (await c.GetOrderAsync(order.Id)).PaymentMethod);
        Assert.Equal("Closed", (await c.CloseOrderAsync(order.Id)).Status);
        var other = await c.CreateOrderAsync(new CreateOrderRequest(r.BranchId, "ParaLlevar"));
        var cancelled = await c.CancelOrderAsync(other.Id, new CancelOrderRequest("changed mind"));
        Assert.Equal(("Cancelled", "changed mind"), (cancelled.Status, cancelled.CancellationReason));
        // Both the closed and the cancelled order still appear in the listing, in creation order.
        Assert.Equal([order.Id, other.Id], (await c.GetOrdersAsync(r.BranchId)).Data.Select(o => o.Id));
    }

    /// <summary>
    /// Shows that a verification token from VerifyCredentials is used up after one reopen or refund
    /// and must be fetched again.
    /// </summary>
    [Fact]
    public async Task OrderCorrectionsAndPaidOrders()
    {
        var (c, r, _, email) = await service.OnboardAsync();
        // One Torta at 50 gives a total of 50 × 1.16 = 58.
        var order = await StandIn.PaidOrderAsync(c, r.BranchId, await StandIn.ProductAsync(c, "Torta", 50m), 1);
        // The `is var p` pattern projects the single paid order into an (id, total) tuple for a
        // single assertion.
        Assert.Equal((order.Id, 58m), Assert.Single((await c.GetPaidOrdersAsync()).Data) is var p ? (p.Id, p.Total) : default);

        var token = (await c.VerifyCredentialsAsync(new VerifyCredentialsRequest(email, "pw-1"))).VerificationToken;
        Assert.Equal(new ReopenOrderResult(order.Id, "Reopened"), await c.ReopenOrderAsync(order.Id, new ReopenOrderRequest(token, "wrong table")));
        // The same token is sent again after the reopen and is refused with 403, which shows the
        // token cannot be used twice.
        var reused = await Assert.ThrowsAsync<HttpRequestException>(() => c.RefundOrderAsync(order.Id, new RefundOrderRequest(token, "again", 58m)));
        Assert.Equal(HttpStatusCode.Forbidden, reused.StatusCode);
        token = (await c.VerifyCredentialsAsync(new VerifyCredentialsRequest(email, "pw-1"))).VerificationToken;
        // A partial refund of 20 out of 58 is accepted with a fresh token.
        Assert.Equal(new RefundOrderResult(order.Id, 20m), await c.RefundOrderAsync(order.Id, new RefundOrderRequest(token, "cold", 20m, "cash")));

        var summary = Assert.Single((await c.GetPaidOrdersAsync()).Data);
        // The reopen and the refund count as two adjustments, and the refund also sets HasRefund.
        Assert.Equal((2, true), (summary.AdjustmentCount, summary.HasRefund));
    }

    /// <summary>
    /// Covers update, availability filtering and deletion of a product created through
    /// StandIn.ProductAsync in the "Bebidas" category.
    /// </summary>
    [Fact]
    public async Task Products()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var water = await StandIn.ProductAsync(c, "Agua", 15m, "Bebidas");
        var updated = await c.UpdateProductAsync(water.Id, new UpdateProductRequest("Agua fresca", 18m, water.CategoryId, "de jamaica"));
        // The update response must equal a fresh read of the product.
        Assert.Equal(updated, await c.GetProductAsync(water.Id));
        Assert.Equal(("Agua fresca", 18m, "de jamaica", "Bebidas"), (updated.Name, updated.Price, updated.Description, updated.CategoryName));

        await c.SetProductAvailableAsync(water.Id, false);
        // The last argument of GetProductsAsync filters on availability, so an unavailable product
        // is missing from the true list and present in the false list.
        Assert.Empty(await c.GetProductsAsync(r.BranchId, "Bebidas", true));
        Assert.Equal(water.Id, Assert.Single(await c.GetProductsAsync(r.BranchId, "Bebidas", false)).Id);

        await c.DeleteProductAsync(water.Id);
        // With the only product deleted, the unfiltered listing is empty and a direct read returns
        // 404.
        Assert.Empty(await c.GetProductsAsync());
        var gone = await Assert.ThrowsAsync<HttpRequestException>(() => c.GetProductAsync(water.Id));
        Assert.Equal(HttpStatusCode.NotFound, gone.StatusCode);
    }

    /// <summary>
    /// Checks category ordering, renaming and deletion.
    /// </summary>
    [Fact]
    public async Task Categories()
    {
        var (c, _, _, _) = await service.OnboardAsync();
        var drinks = await c.CreateCategoryAsync(new CreateCategoryRequest("Bebidas", SortOrder: 2));
        var tacos = await c.CreateCategoryAsync(new CreateCategoryRequest("Tacos", "al pastor", 1));
        // Listing sorts by SortOrder, so "Tacos" (1) comes before "Bebidas" (2) even though it was
        // created second.
        Assert.Equal(["Tacos", "Bebidas"], (await c.GetCategoriesAsync()).Select(x => x.Name));
        var water = await c.CreateProductAsync(new CreateProductRequest("Agua", 15m, drinks.Id));

        var first = await c.UpdateCategoryAsync(drinks.Id, new UpdateCategoryRequest("Aguas", SortOrder: 0));
        // The update sets no description, so the response carries null there.
        Assert.Equal(new CategoryResponse(drinks.Id, "Aguas", null, 0), first);
        // Products report the category's current name, so the rename shows up at once in filtering
        // by name and on the product itself.
        Assert.Equal("Aguas", Assert.Single(await c.GetProductsAsync(category: "Aguas")).CategoryName);
        Assert.Equal("Aguas", (await c.GetProductAsync(water.Id)).CategoryName);
        await c.DeleteCategoryAsync(tacos.Id);
        // After deleting "Tacos", only the renamed category is left, and it equals the update
        // response.
        Assert.Equal([first], await c.GetCategoriesAsync());
    }

    /// <summary>
    /// Covers branch CRUD, deactivation and the deprecated restaurant-scoped overloads next to the
    /// default "Centro" branch from onboarding.
    /// </summary>
    [Fact]
    public async Task Branches()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var north = await c.CreateBranchAsync(new CreateBranchRequest("Norte", "Av. 2", "556"));
        Assert.Equal(north, await c.GetBranchAsync(north.Id));
        var renamed = await c.UpdateBranchAsync(north.Id, new UpdateBranchRequest("Norte 2", "Av. 3"));
        // The branch stays attached to the owner's restaurant after the update.
        Assert.Equal(("Norte 2", "Av. 3", r.RestaurantId), (renamed.Name, renamed.Address, renamed.RestaurantId));
        await c.SetBranchActiveAsync(north.Id, false);
        Assert.False((await c.GetBranchAsync(north.Id)).IsActive);

#pragma warning disable CS0618 // the deprecated overloads keep working
        // The deprecated overloads that take a restaurant id must give the same results as the
        // ones without it, so the obsolete warning is suppressed only around these calls.
        var south = await c.CreateBranchAsync(r.RestaurantId, new CreateBranchRequest("Sur"));
        Assert.Equal(await c.GetBranchesAsync(), await c.GetBranchesAsync(r.RestaurantId));
#pragma warning restore CS0618
        // The inactive "Norte 2" is still listed, which shows deactivation does not hide a branch
        // from GetBranchesAsync.
        Assert.Equal(["Centro", "Norte 2", "Sur"], (await c.GetBranchesAsync()).Select(b => b.Name));

        await c.DeleteBranchAsync(south.Id);
        // Deleting "Sur" leaves "Centro" and "Norte 2", and a read of the deleted branch fails.
        Assert.Equal(2, (await c.GetBranchesAsync()).Count);
        await Assert.ThrowsAsync<HttpRequestException>(() => c.GetBranchAsync(south.Id));
    }

    /// <summary>
    /// Exercises stock movements and the low-stock filter. Tortillas start at 10 with a minimum of
    /// 5, and salsa starts at 8 with a minimum of 2.
    /// </summary>
    [Fact]
    public async Task Inventory()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var tortillas = await c.CreateInventoryItemAsync(new CreateInventoryItemRequest("Tortillas", "kg", r.BranchId, 10, 5, 20m));
        var salsa = await c.CreateInventoryItemAsync(new CreateInventoryItemRequest("Salsa", "l", r.BranchId, 8, 2));
        await c.AddStockAsync(tortillas.Id, new AddStockRequest(3));
        await c.ConsumeStockAsync(tortillas.Id, new ConsumeStockRequest(9, "service"));
        // Tortillas go 10 + 3 − 9 = 4, below the minimum of 5. Salsa at 8 stays above 2, so only
        // tortillas count as low.
        var low = Assert.Single(await c.GetInventoryAsync(r.BranchId, lowStockOnly: true));
        Assert.Equal((tortillas.Id, 4m), (low.Id, low.CurrentStock));

        var updated = await c.UpdateInventoryItemAsync(tortillas.Id, new UpdateInventoryItemRequest("Tortilla de maiz", "kg", 3, 22m));
        // Lowering the minimum to 3 leaves stock at 4, so the item is no longer low. The update
        // leaves CurrentStock unchanged.
        Assert.Equal(("Tortilla de maiz", 3m, 22m, 4m), (updated.Name, updated.MinimumStock, updated.UnitCost, updated.CurrentStock));
        Assert.Empty(await c.GetInventoryAsync(r.BranchId, true));
        await c.DeleteInventoryItemAsync(salsa.Id);
        // Once salsa is deleted, the branch inventory is exactly the updated tortilla item.
        Assert.Equal([updated], await c.GetInventoryAsync(r.BranchId));
    }

    /// <summary>
    /// Covers table update, status filtering and deletion.
    /// </summary>
    [Fact]
    public async Task Tables()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var one = await c.CreateTableAsync(new CreateTableRequest(r.BranchId, "1", 4));
        var two = await c.CreateTableAsync(new CreateTableRequest(r.BranchId, "2", 2));
        // The update response keeps the default "Available" status and applies the new number and
        // capacity.
        Assert.Equal(new TableResponse(one.Id, r.BranchId, "1A", 6, "Available"), await c.UpdateTableAsync(one.Id, new UpdateTableRequest("1A", 6)));
        await c.UpdateTableStatusAsync(two.Id, new UpdateTableStatusRequest("Occupied"));
        // Filtering by "Occupied" returns only the table whose status was changed.
        Assert.Equal(two.Id, Assert.Single(await c.GetTablesAsync(r.BranchId, "Occupied")).Id);
        await c.DeleteTableAsync(two.Id);
        Assert.Equal(one.Id, Assert.Single(await c.GetTablesAsync(r.BranchId)).Id);
    }

    /// <summary>
    /// Opens a register with 100, records one paid order and closes it with a counted amount of
    /// 150.
    /// </summary>
    [Fact]
    public async Task CashRegister()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var opened = await c.OpenCashRegisterAsync(new CashRegisterOpenRequest(r.BranchId, 100m));
        Assert.Equal(opened, await c.GetCashRegisterStatusAsync(r.BranchId));
        // Two tacos at 25 give a total of 50 × 1.16 = 58.
        await StandIn.PaidOrderAsync(c, r.BranchId, await StandIn.ProductAsync(c, "Taco", 25m), 2);

        var closed = await c.CloseCashRegisterAsync(opened.Id, new CloseCashRegisterRequest(150m));
        // Expected cash is 100 + 58 = 158, and the counted 150 gives a difference of 150 − 158 =
        // −8.
        Assert.Equal((58m, 158m, -8m), (closed.SalesTotal, closed.ExpectedAmount, closed.Difference));
        var closing = Assert.Single(await c.GetCashRegisterClosingsAsync(r.BranchId));
        Assert.Equal((opened.Id, 58m, 150m), (closing.RegisterId, closing.SalesTotal, closing.CountedAmount));
        // Once closed, the branch has no open register, so the status call fails.
        await Assert.ThrowsAsync<HttpRequestException>(() => c.GetCashRegisterStatusAsync(r.BranchId));
    }

    /// <summary>
    /// Manages a staff user and checks that a deactivated account loses access on every path.
    /// </summary>
    [Fact]
    public async Task Team()
    {
        var (c, r, slug, _) = await service.OnboardAsync();
        // The waiter is created in the onboarding branch, whose name is "Centro".
        var waiter = await c.CreateUserAsync(new CreateUserRequest("Pedro", $"pedro@{slug}.test", "pw", "mesero", r.BranchId));
        Assert.Equal(("Pedro", "Centro"), (waiter.Name, waiter.BranchName));
        Assert.Equal(waiter.Id, Assert.Single((await c.GetUsersAsync(role: "mesero")).Data).Id);
        var asWaiter = service.NewClient();
        // The waiter's session is opened now so it can be tried again after deactivation.
        var waiterLogin = await asWaiter.LoginAsync(new LoginRequest($"pedro@{slug}.test", "pw"));

        await c.UpdateUserAsync(waiter.Id, new UpdateUserRequest("Pedro P", $"pp@{slug}.test", r.BranchId));
        // Taking the owner's email fails with 409, and so does the owner taking the waiter's new
        // email in the next call.
        var taken = await Assert.ThrowsAsync<HttpRequestException>(() => c.UpdateUserAsync(waiter.Id, new UpdateUserRequest("Pedro P", $"owner@{slug}.test")));
        Assert.Equal(HttpStatusCode.Conflict, taken.StatusCode);
        taken = await Assert.ThrowsAsync<HttpRequestException>(() => c.UpdateMyProfileAsync(new UpdateProfileRequest("Ana", $"pp@{slug}.test")));
        Assert.Equal(HttpStatusCode.Conflict, taken.StatusCode);
        await c.UpdateUserRoleAsync(waiter.Id, new UpdateUserRoleRequest("cajero"));
        await c.SetUserActiveAsync(waiter.Id, false);
        // The role change and deactivation both show up on the single inactive user in the branch.
        var inactive = Assert.Single((await c.GetUsersAsync(r.BranchId, isActive: false)).Data);
        Assert.Equal(("Pedro P", "cajero"), (inactive.Name, inactive.Role));
        // The inactive waiter is refused with 401 on all three paths: the existing access token,
        // the refresh token, and a new credential check by the owner with the waiter's email.
        foreach (var call in new Func<Task>[] { () => asWaiter.GetBranchesAsync(), () => asWaiter.RefreshTokenAsync(new RefreshTokenRequest(waiterLogin.RefreshToken)),
            () => c.VerifyCredentialsAsync(new VerifyCredentialsRequest($"pp@{slug}.test", "pw")) })
            Assert.Equal(HttpStatusCode.Unauthorized, (await Assert.ThrowsAsync<HttpRequestException>(call)).StatusCode);

        // Keeping the owner's own email is no conflict, so the profile update goes through.
        Assert.Equal("Ana Maria", (await c.UpdateMyProfileAsync(new UpdateProfileRequest("Ana Maria", $"owner@{slug}.test"))).Name);
        await c.DeleteUserAsync(waiter.Id);
        // With the waiter deleted, only the owner is left.
        Assert.Equal(["Ana Maria"], (await c.GetUsersAsync()).Data.Select(u => u.Name));
    }

    /// <summary>
    /// Issues an invoice for a paid order of four tacos at 25: subtotal 100, tax 16, total 116.
    /// </summary>
    [Fact]
    public async Task Invoices()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var order = await StandIn.PaidOrderAsync(c, r.BranchId, await StandIn.ProductAsync(c, "Taco", 25m), 4);
        var invoice = await c.CreateInvoiceAsync(new CreateInvoiceRequest(order.Id, "XAXX010101000", "Publico", "616", "06000"));
        Assert.Equal((order.Id, 100m, 16m, 116m), (invoice.OrderId, invoice.Subtotal, invoice.Iva, invoice.Total));
        // Looking the invoice up by order id returns the same invoice.
        Assert.Equal(invoice, await c.GetInvoiceByOrderAsync(order.Id));
    }

    /// <summary>
    /// Sales reports count only paid orders, so the open table order created last is left out.
    /// </summary>
    [Fact]
    public async Task SalesReports()
    {
        var (c, r, _, _) = await service.OnboardAsync();
        var taco = await StandIn.ProductAsync(c, "Taco", 25m);
        await StandIn.PaidOrderAsync(c, r.BranchId, taco, 1);
        await StandIn.PaidOrderAsync(c, r.BranchId, taco, 3);
        await c.CreateOrderAsync(new CreateOrderRequest(r.BranchId, "Mesa"));

        var report = await c.GetSalesReportAsync(r.BranchId, DateTime.UtcNow.AddHours(-1), DateTime.UtcNow.AddHours(1));
        // The paid totals are 25 × 1.16 = 29 and 75 × 1.16 = 87, which sum to 116 over 2 orders
        // for an average of 58.
        Assert.Equal((2, 116m, 58m), (report.OrderCount, report.TotalSales, report.AverageTicket));
        var daily = await c.GetDailySalesReportAsync(r.BranchId);
        Assert.Equal((2, 116m), (daily.OrderCount, daily.TotalSales));
        // A daily report for the previous day finds none of today's orders.
        Assert.Equal(0, (await c.GetDailySalesReportAsync(r.BranchId, DateTime.UtcNow.AddDays(-1))).OrderCount);
    }

    /// <summary>
    /// Checks the restaurant's settings after onboarding, which names it "Fonda " plus the slug
    /// with type "fonda", and after an update of every field.
    /// </summary>
    [Fact]
    public async Task Settings()
    {
        var (c, r, slug, _) = await service.OnboardAsync();
        var settings = await c.GetSettingsAsync(r.RestaurantId);
        Assert.Equal(("Fonda " + slug, "fonda"), (settings.Name, settings.Type));
        var updated = await c.UpdateSettingsAsync(r.RestaurantId, new UpdateSettingsRequest("La Fonda", "555", "hola@x.test", "XAXX010101000",
            "La Fonda SA", "601", "06000", "#112233", true, false, "alertas@x.test", "cash,card"));
        // The update response must equal a later read, so every field persists.
        Assert.Equal(updated, await c.GetSettingsAsync(r.RestaurantId));
        Assert.Equal(("La Fonda", "XAXX010101000", true, "cash,card"), (updated.Name, updated.Rfc, updated.NotifyLowStock, updated.AcceptedPaymentMethods));
    }

    /// <summary>
    /// Uses its own StandIn, disposed at the end, so the platform-wide counts are not affected by
    /// restaurants other tests create on the shared fixture.
    /// </summary>
    [Fact]
    public async Task PlatformAdmin()
    {
        using var own = new StandIn();
        var (c, _, _, _) = await own.OnboardAsync();
        var tenant = await c.CreateRestaurantTenantAsync(new CreateRestaurantTenantRequest("Cafe Sol", "pro", "SOL010101AAA"));
        // Assert.Equivalent compares members, so the create response and the detail read only need
        // matching values, not the same type.
        Assert.Equivalent(tenant, await c.GetRestaurantDetailAsync(tenant.Id));
        await c.ChangeRestaurantPlanAsync(tenant.Id, new ChangePlanRequest("enterprise"));
        await c.SetRestaurantActiveAsync(tenant.Id, false);

        // The filter looks up the deactivated tenant by a partial name match, and it reflects the
        // plan change.
        var found = Assert.Single((await c.GetAllRestaurantsAsync(false, "sol")).Data);
        Assert.Equal((tenant.Id, "enterprise", "SOL010101AAA"), (found.Id, found.Plan, found.Rfc));
        var page = await c.GetAllRestaurantsAsync(page: 2, pageSize: 1);
        // With one restaurant per page, page 2 exists only because both restaurants are counted,
        // and it has a previous page.
        Assert.Equal((2, true), (page.Pagination.Total, page.Pagination.HasPreviousPage));
        Assert.Equal(new PlatformMetricsResponse(2, 1, 1, 1, 0, 0, 0, 0), await c.GetPlatformMetricsAsync());
    }

    /// <summary>
    /// Runs an anonymous customer's journey through the public menu, placing an order, tracking it
    /// and reading order history by phone number.
    /// </summary>
    [Fact]
    public async Task PublicOrdering()
    {
        var (c, r, slug, _) = await service.OnboardAsync();
        var taco = await StandIn.ProductAsync(c, "Taco", 25m);
        // The public menu has one group holding the single product.
        Assert.Equal(taco.Id, Assert.Single(Assert.Single(await service.NewClient().GetPublicMenuAsync(slug)).Products).Id);

        var customer = service.NewClient();
        var placed = await customer.PlacePublicOrderAsync(slug, new StoreOrderRequest(r.BranchId, "Delivery", "Eva", "5551234", "eva@x.test", "Calle 9",
            [new PublicOrderItem(taco.Id, 2)]));
        var tracked = await customer.TrackOrderAsync(placed.TrackingCode);
        // The new order is "Open", with a total of 2 × 25 × 1.16 = 58.
        Assert.Equal((placed.OrderId, "Open", 58m), (tracked.OrderId, tracked.Status, tracked.Total));
        Assert.Equal(new TrackOrderItemResponse("Taco", 2, 25m, 50m), Assert.Single(tracked.Items));

        // History is keyed by the customer's phone, so an unknown number returns an empty list.
        var history = Assert.Single(await customer.GetCustomerOrderHistoryAsync(slug, "5551234"));
        Assert.Equivalent((placed.TrackingCode, new[] { "Taco" }), (history.TrackingCode, history.ItemNames));
        Assert.Empty(await customer.GetCustomerOrderHistoryAsync(slug, "5550000"));
    }

    /// <summary>
    /// A slug stays available until a restaurant registers with it. After that, the check suggests
    /// the slug with "-2" appended.
    /// </summary>
    [Fact]
    public async Task Onboarding()
    {
        // A random 8-character suffix keeps the slug unique across runs on the shared fixture.
        var slug = "onb" + Guid.NewGuid().ToString("N")[..8];
        var client = service.NewClient();
        Assert.Equal(new SlugAvailabilityResponse(true, slug), await client.CheckSlugAvailabilityAsync(slug));
        var r = await client.RegisterRestaurantAsync(new RegisterRestaurantRequest("Ana", $"a@{slug}.test", "pw", "Taqueria", "taqueria", slug, "Centro", null, null));
        Assert.Equal(new SlugAvailabilityResponse(false, slug + "-2"), await client.CheckSlugAvailabilityAsync(slug));
        // The registration client is signed in, and its only branch is the one it created.
        Assert.Equal((r.BranchId, r.RestaurantId), Assert.Single(await client.GetBranchesAsync()) is var b ? (b.Id, b.RestaurantId) : default);
    }

    /// <summary>
    /// A per-role permission override can be set to true or false. A reset removes the override
    /// entry rather than storing false.
    /// </summary>
    [Fact]
    public async Task Permissions()
    {
        var (c, _, _, _) = await service.OnboardAsync();
        await c.SetPermissionAsync("cajero", "CancelOrder", new SetPermissionRequest(true));
        await c.SetPermissionAsync("mesero", "ApplyDiscount", new SetPermissionRequest(false));
        Assert.True((await c.GetPermissionsAsync()).Permissions["cajero"]["CancelOrder"]);
        await c.ResetPermissionAsync("cajero", "CancelOrder");
        var left = (await c.GetPermissionsAsync()).Permissions;
        // After the reset, the "cajero" map is empty, while the "mesero" override set to false is
        // kept.
        Assert.Empty(left["cajero"]);
        Assert.False(left["mesero"]["ApplyDiscount"]);
    }

    /// <summary>
    /// Sets up an online store for the onboarding branch: it edits the store, hides one product,
    /// uploads images and reads it back through both owner and public endpoints.
    /// </summary>
    [Fact]
    public async Task OnlineStore()
    {
        var (c, r, slug, _) = await service.OnboardAsync();
        var taco = await StandIn.ProductAsync(c, "Taco", 25m);
        var soda = await StandIn.ProductAsync(c, "Refresco", 20m, "Bebidas");
        var store = await c.CreateStoreConfigurationAsync(new CreateStoreConfigurationRequest(r.BranchId, slug + "-store"));
        Assert.Equal([store], await c.GetStoreConfigurationsAsync());
        await c.UpdateStoreConfigurationAsync(store.Id, new UpdateStoreConfigurationRequest(WelcomeMessage: "Bienvenidos"));
        await c.UpdateStoreSlugAsync(store.Id, new UpdateStoreSlugRequest(slug + "-online"));
        // Passing true marks the product as hidden, so it shows up in HiddenProductIds and is
        // missing from the public menu.
        await c.UpdateProductVisibilityAsync(store.Id, soda.Id, new UpdateProductVisibilityRequest(true));
        var banner = await c.UploadStoreBannerAsync(store.Id, new MemoryStream([1, 2, 3]), "banner.png", "image/png");
        var logo = await c.UploadStoreLogoAsync(store.Id, new MemoryStream([4, 5]), "logo.png", "image/png");
        // The returned logo URL serves the uploaded bytes through a plain HttpClient from the
        // fixture.
        Assert.Equal([4, 5], await service.CreateClient().GetByteArrayAsync(logo.Url));

        var detail = await c.GetStoreConfigurationAsync(store.Id);
        Assert.Equivalent((banner.Url, logo.Url, new[] { soda.Id }), (detail.BannerImageUrl, detail.LogoUrl, detail.HiddenProductIds));
        // The public endpoints use the renamed slug with "-online", not the one the store was
        // created with.
        var config = await service.NewClient().GetPublicStoreConfigAsync(slug + "-online");
        // The accent color was never set, so this is the color the store reports by default.
        Assert.Equal(("Fonda " + slug, "Bienvenidos", "#e85d04"), (config.RestaurantName, config.WelcomeMessage, config.AccentColor));
        var menu = await service.NewClient().GetPublicStoreMenuAsync(slug + "-online");
        Assert.Equal([taco.Id], menu.SelectMany(m => m.Products).Select(p => p.Id));
    }

    /// <summary>
    /// A privacy request needs no sign-in and is stored as "Received" with a non-empty id.
    /// </summary>
    [Fact]
    public async Task PrivacyRequest()
    {
        var reply = await service.NewClient().SubmitArcoRequestAsync(new SubmitArcoRequest("Eva", "eva@x.test", "Cancelacion", "Borrar mis datos"));
        Assert.Equal("Received", reply.Status);
        Assert.NotEqual(Guid.Empty, reply.Id);
    }
}
