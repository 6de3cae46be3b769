// Plain in-memory stand-in for the restaurant service: the routes that RestaurantPlatformClient
// calls, each answering from what was sent and stored. Start it with
//   dotnet run --project stubs/RestaurantService --urls http://127.0.0.1:5080
using RestaurantPlatform.Sdk.Generated;
using RestaurantService;
using static RestaurantService.Store;

var app = WebApplication.CreateBuilder(args).Build();
var s = new Store();
var gate = new SemaphoreSlim(1);

// One request at a time; a token is needed everywhere but sign-in and public/*; a missing id is a 404.
app.Use(async (c, next) =>
{
    await gate.WaitAsync();
    try
    {
        var path = c.Request.Path.Value ?? "";
        if (!path.StartsWith("/public/") && path is not ("/auth/login" or "/auth/register" or "/auth/refresh") && s.Me(c) is null)
            c.Response.StatusCode = 401;
        else
            await next();
    }
    catch (KeyNotFoundException) { c.Response.StatusCode = 404; }
    finally { gate.Release(); }
});

// Sign-in and session
app.MapPost("/auth/login", (LoginRequest r) =>
    s.FindByEmail(r.Email) is { } a && a.Password == r.Password && a.User.IsActive
        ? Results.Ok(Login(a, a.User.BranchId)) : Results.Unauthorized());
app.MapPost("/auth/refresh", (RefreshTokenRequest r) =>
    s.RefreshTokens.Remove(r.RefreshToken, out var userId) && s.Accounts[userId] is { User.IsActive: true } a ? Results.Ok(Login(a, null)) : Results.Unauthorized());
app.MapPost("/auth/change-password", (ChangePasswordRequest r, HttpContext c) =>
{
    var me = s.Me(c)!;
    if (me.Password != r.CurrentPassword) return Results.BadRequest();
    me.Password = r.NewPassword;
    return Results.NoContent();
});
app.MapPost("/auth/switch-branch", (SwitchBranchRequest r, HttpContext c) =>
{
    var branch = s.MyTenant(c).Branches[r.BranchId];
    return Results.Ok(new SwitchBranchResponse(s.Issue(s.Me(c)!, branch.Id).Access, branch.Id, branch.Name));
});
app.MapPost("/auth/verify-credentials", (VerifyCredentialsRequest r) =>
{
    if (s.FindByEmail(r.Email) is not { } a || a.Password != r.Password || !a.User.IsActive) return Results.Unauthorized();
    var token = NewToken();
    s.VerificationTokens.Add(token);
    return Results.Ok(new VerifyCredentialsResponse(token));
});
app.MapPost("/auth/register", (RegisterRequest r) =>
{
    if (s.FindByEmail(r.Email) is not null) return Results.Conflict();
    var a = s.Add(r.Name, r.Email, r.Password, null, null, null, r.Phone);
    var (access, refresh) = s.Issue(a, null);
    return Results.Ok(new RegisterResponse(new RegisterUserDto(a.User.Id.ToString(), a.User.Name, a.User.Email, a.Phone, a.User.Role), access, refresh));
});
LoginResponse Login(Account a, Guid? branchId)
{
    var (access, refresh) = s.Issue(a, branchId);
    return new LoginResponse(access, refresh, s.Dto(a));
}

// Orders, order corrections and paid orders
app.MapGet("/orders", (Guid branchId, int page, int pageSize, string? status, HttpContext c) =>
{
    var (data, pagination) = Page(s.MyTenant(c).Orders.Values.Where(o => o.BranchId == branchId && (status is null || o.Status == status)).OrderBy(o => o.CreatedAt), page, pageSize);
    return new OrderListResponse(data, pagination);
});
app.MapGet("/orders/paid", (DateTimeOffset? from, DateTimeOffset? to, int page, int pageSize, HttpContext c) =>
{
    var paid = PaidBetween(s.MyTenant(c).Orders.Values, from?.UtcDateTime ?? DateTime.MinValue, to?.UtcDateTime ?? DateTime.MaxValue).OrderBy(o => PaidAt(o));
    var (data, pagination) = Page(paid.Select(o => new PaidOrderSummary(o.Id, o.TableNumber ?? o.Type, o.Total, new DateTimeOffset(PaidAt(o)!.Value),
        o.StatusHistory!.Count(h => h.Status is "Reopened" or "Refunded"), o.StatusHistory!.Any(h => h.Status == "Refunded"), o.CustomerIdentifier)), page, pageSize);
    return new PaidOrderListResponse(data, pagination);
});
app.MapPost("/orders", (CreateOrderRequest r, HttpContext c) =>
{
    var o = NewOrder(s.MyTenant(c).Branches[r.BranchId].Id, r.Type, r.TableNumber, r.CustomerName, r.CustomerPhone, r.DeliveryAddress, s.Me(c)!.User.Name);
    return s.MyTenant(c).Orders[o.Id] = o;
});
app.MapGet("/orders/{orderId}", (Guid orderId, HttpContext c) => s.MyTenant(c).Orders[orderId]);
app.MapPost("/orders/{orderId}/items", (Guid orderId, AddOrderItemRequest r, HttpContext c) =>
{
    var t = s.MyTenant(c);
    var item = Item(t.Products[r.ProductId], r.Quantity, r.Notes);
    t.Orders[orderId].Items.Add(item);
    t.Orders[orderId] = Totals(t.Orders[orderId]);
    return item;
});
app.MapDelete("/orders/{orderId}/items/{itemId}", (Guid orderId, Guid itemId, HttpContext c) =>
{
    var t = s.MyTenant(c);
    t.Orders[orderId].Items.RemoveAt(IndexOf(t.Orders[orderId].Items, itemId));
    t.Orders[orderId] = Totals(t.Orders[orderId]);
    return Results.NoContent();
});
app.MapPatch("/orders/{orderId}/items/{itemId}", (Guid orderId, Guid itemId, UpdateOrderItemQuantityRequest r, HttpContext c) =>
{
    var t = s.MyTenant(c);
    var items = t.Orders[orderId].Items;
    var i = IndexOf(items, itemId);
    items[i] = items[i] with { Quantity = r.Quantity, Subtotal = items[i].UnitPrice * r.Quantity };
    t.Orders[orderId] = Totals(t.Orders[orderId]);
    return Results.NoContent();
});
app.MapPost("/orders/{orderId}/items/{itemId}/mark-ready", (Guid orderId, Guid itemId, HttpContext c) =>
{
    var items = s.MyTenant(c).Orders[orderId].Items;
    var i = IndexOf(items, itemId);
    items[i] = items[i] with { IsReady = true, ReadyAt = DateTime.UtcNow };
    return new MarkOrderItemReadyResult(orderId, itemId, true, items[i].ReadyAt);
});
app.MapPost("/orders/{orderId}/send-to-kitchen", (Guid orderId, HttpContext c) => ChangeStatus(c, orderId, "InKitchen"));
app.MapPost("/orders/{orderId}/pay", (Guid orderId, PayOrderRequest r, HttpContext c) =>
{
    var key = c.Request.Headers["X-Idempotency-Key"].ToString();
    if (key == "") return Results.BadRequest();
    if (s.PaymentKeys.Contains((orderId, key))) return Results.NoContent();
    if (s.MyTenant(c).Orders[orderId].Status == "Paid") return Results.Conflict();
    s.MyTenant(c).Orders[orderId] = ChangeStatus(c, orderId, "Paid") with { PaymentMethod = r.PaymentMethod };
    s.PaymentKeys.Add((orderId, key));
    return Results.NoContent();
});
app.MapPost("/orders/{orderId}/close", (Guid orderId, HttpContext c) => ChangeStatus(c, orderId, "Closed"));
app.MapPost("/orders/{orderId}/cancel", (Guid orderId, CancelOrderRequest r, HttpContext c) =>
    s.MyTenant(c).Orders[orderId] = ChangeStatus(c, orderId, "Cancelled") with { CancellationReason = r.Reason });
app.MapPost("/orders/{orderId}/reopen", (Guid orderId, ReopenOrderRequest r, HttpContext c) =>
    s.VerificationTokens.Remove(r.VerificationToken)
        ? Results.Ok(new ReopenOrderResult(orderId, ChangeStatus(c, orderId, "Reopened").Status)) : Results.StatusCode(403));
app.MapPost("/orders/{orderId}/refund", (Guid orderId, RefundOrderRequest r, HttpContext c) =>
    s.VerificationTokens.Remove(r.VerificationToken)
        ? Results.Ok(new RefundOrderResult(ChangeStatus(c, orderId, "Refunded").Id, r.RefundAmount)) : Results.StatusCode(403));
static int IndexOf(List<OrderItemResponse> items, Guid itemId)
    => items.FindIndex(i => i.Id == itemId) is >= 0 and var i ? i : throw new KeyNotFoundException();
OrderResponse ChangeStatus(HttpContext c, Guid orderId, string status)
    => s.MyTenant(c).Orders[orderId] = WithStatus(s.MyTenant(c).Orders[orderId], status, s.Me(c)!.User.Name);

// Products
app.MapGet("/products", (Guid? branchId, string? category, bool? isAvailable, HttpContext c) =>
    s.MyTenant(c).Products.Values.Where(p => (branchId is null || p.BranchId is null || p.BranchId == branchId)
        && (category is null || string.Equals(p.CategoryName, category, StringComparison.OrdinalIgnoreCase))
        && (isAvailable is null || p.IsAvailable == isAvailable)));
app.MapPost("/products", (CreateProductRequest r, HttpContext c) =>
{
    var category = s.MyTenant(c).Categories[r.CategoryId];
    var p = new ProductResponse(Guid.NewGuid(), r.Name, r.Description, r.Price, category.Id, category.Name, true, r.BranchId, r.ImageUrl, r.PreparationTimeMinutes);
    return s.MyTenant(c).Products[p.Id] = p;
});
app.MapGet("/products/{productId}", (Guid productId, HttpContext c) => s.MyTenant(c).Products[productId]);
app.MapPut("/products/{productId}", (Guid productId, UpdateProductRequest r, HttpContext c) =>
{
    var category = s.MyTenant(c).Categories[r.CategoryId];
    return s.MyTenant(c).Products[productId] = s.MyTenant(c).Products[productId] with
    {
        Name = r.Name, Price = r.Price, CategoryId = category.Id, CategoryName = category.Name,
        Description = r.Description, ImageUrl = r.ImageUrl, PreparationTimeMinutes = r.PreparationTimeMinutes,
    };
});
app.MapPatch("/products/{productId}/availability", (Guid productId, AvailableFlag r, HttpContext c) =>
    s.MyTenant(c).Products[productId] = s.MyTenant(c).Products[productId] with { IsAvailable = r.IsAvailable });
app.MapDelete("/products/{productId}", (Guid productId, HttpContext c) => Removed(s.MyTenant(c).Products.Remove(productId)));

// Categories
app.MapGet("/categories", (HttpContext c) => s.MyTenant(c).Categories.Values.OrderBy(x => x.SortOrder).ThenBy(x => x.Name));
app.MapPost("/categories", (CreateCategoryRequest r, HttpContext c) =>
{
    var category = new CategoryResponse(Guid.NewGuid(), r.Name, r.Description, r.SortOrder);
    return s.MyTenant(c).Categories[category.Id] = category;
});
app.MapPut("/categories/{categoryId}", (Guid categoryId, UpdateCategoryRequest r, HttpContext c) =>
{
    var t = s.MyTenant(c);
    foreach (var p in t.Products.Values.Where(p => p.CategoryId == categoryId).ToList()) t.Products[p.Id] = p with { CategoryName = r.Name };
    return t.Categories[categoryId] = t.Categories[categoryId] with { Name = r.Name, Description = r.Description, SortOrder = r.SortOrder };
});
app.MapDelete("/categories/{categoryId}", (Guid categoryId, HttpContext c) => Removed(s.MyTenant(c).Categories.Remove(categoryId)));

// Branches
app.MapGet("/branches", (HttpContext c) => s.MyTenant(c).Branches.Values);
app.MapGet("/branches/{branchId}", (Guid branchId, HttpContext c) => s.MyTenant(c).Branches[branchId]);
app.MapPost("/branches", (CreateBranchRequest r, HttpContext c) => AddBranch(s.MyTenant(c), r.Name, r.Address, r.Phone));
app.MapPut("/branches/{branchId}", (Guid branchId, UpdateBranchRequest r, HttpContext c) =>
    s.MyTenant(c).Branches[branchId] = s.MyTenant(c).Branches[branchId] with { Name = r.Name, Address = r.Address, Phone = r.Phone });
app.MapPatch("/branches/{branchId}/status", (Guid branchId, ActiveFlag r, HttpContext c) =>
    s.MyTenant(c).Branches[branchId] = s.MyTenant(c).Branches[branchId] with { IsActive = r.IsActive });
app.MapDelete("/branches/{branchId}", (Guid branchId, HttpContext c) => Removed(s.MyTenant(c).Branches.Remove(branchId)));
BranchResponse AddBranch(Tenant t, string name, string? address, string? phone)
{
    var b = new BranchResponse(Guid.NewGuid(), t.Id, name, address, phone, true, DateTime.UtcNow);
    return t.Branches[b.Id] = b;
}

// Inventory
app.MapGet("/inventory", (Guid branchId, bool? lowStockOnly, HttpContext c) =>
    s.MyTenant(c).Inventory.Values.Where(i => i.BranchId == branchId && (lowStockOnly != true || i.CurrentStock <= i.MinimumStock)));
app.MapPost("/inventory", (CreateInventoryItemRequest r, HttpContext c) =>
{
    var i = new InventoryItemResponse(Guid.NewGuid(), s.MyTenant(c).Branches[r.BranchId].Id, r.Name, r.Unit, r.CurrentStock, r.MinimumStock, r.UnitCost);
    return s.MyTenant(c).Inventory[i.Id] = i;
});
app.MapPut("/inventory/{itemId}", (Guid itemId, UpdateInventoryItemRequest r, HttpContext c) =>
    s.MyTenant(c).Inventory[itemId] = s.MyTenant(c).Inventory[itemId] with { Name = r.Name, Unit = r.Unit, MinimumStock = r.MinimumStock, UnitCost = r.UnitCost });
app.MapPost("/inventory/{itemId}/add-stock", (Guid itemId, AddStockRequest r, HttpContext c) =>
    s.MyTenant(c).Inventory[itemId] = s.MyTenant(c).Inventory[itemId] with { CurrentStock = s.MyTenant(c).Inventory[itemId].CurrentStock + r.Quantity });
app.MapPost("/inventory/{itemId}/consume", (Guid itemId, ConsumeStockRequest r, HttpContext c) =>
    s.MyTenant(c).Inventory[itemId] = s.MyTenant(c).Inventory[itemId] with { CurrentStock = s.MyTenant(c).Inventory[itemId].CurrentStock - r.Quantity });
app.MapDelete("/inventory/{itemId}", (Guid itemId, HttpContext c) => Removed(s.MyTenant(c).Inventory.Remove(itemId)));

// Tables
app.MapGet("/tables", (Guid branchId, string? status, HttpContext c) =>
    s.MyTenant(c).Tables.Values.Where(t => t.BranchId == branchId && (status is null || t.Status == status)));
app.MapPost("/tables", (CreateTableRequest r, HttpContext c) =>
{
    var table = new TableResponse(Guid.NewGuid(), s.MyTenant(c).Branches[r.BranchId].Id, r.Number, r.Capacity, "Available");
    return s.MyTenant(c).Tables[table.Id] = table;
});
app.MapPut("/tables/{tableId}", (Guid tableId, UpdateTableRequest r, HttpContext c) =>
    s.MyTenant(c).Tables[tableId] = s.MyTenant(c).Tables[tableId] with { Number = r.Number, Capacity = r.Capacity });
app.MapPatch("/tables/{tableId}/status", (Guid tableId, UpdateTableStatusRequest r, HttpContext c) =>
    s.MyTenant(c).Tables[tableId] = s.MyTenant(c).Tables[tableId] with { Status = r.Status });
app.MapDelete("/tables/{tableId}", (Guid tableId, HttpContext c) => Removed(s.MyTenant(c).Tables.Remove(tableId)));

// Cash register
app.MapPost("/cash-registers", (CashRegisterOpenRequest r, HttpContext c) =>
{
    var t = s.MyTenant(c);
    if (t.Registers.Values.Any(x => x.BranchId == r.BranchId && x.Status == "Open")) return Results.Conflict();
    var register = new CashRegisterResponse(NewToken(), t.Branches[r.BranchId].Id, "Open", r.OpeningAmount, DateTime.UtcNow);
    return Results.Ok(t.Registers[register.Id] = register);
});
app.MapGet("/cash-registers/current", (Guid branchId, HttpContext c) =>
    s.MyTenant(c).Registers.Values.FirstOrDefault(x => x.BranchId == branchId && x.Status == "Open") is { } r ? Results.Ok(r) : Results.NotFound());
app.MapPost("/cash-registers/{registerId}/close", (string registerId, CloseCashRegisterRequest r, HttpContext c) =>
{
    var t = s.MyTenant(c);
    var register = t.Registers[registerId];
    if (register.Status != "Open") return Results.Conflict();
    var closedAt = DateTime.UtcNow;
    var sales = Sales(t, register.BranchId, register.OpenedAt, closedAt).TotalSales;
    var expected = register.OpeningAmount + sales;
    t.Registers[registerId] = register with { Status = "Closed" };
    t.Closings.Add(new(registerId, register.BranchId, register.OpenedAt, closedAt, sales, r.CountedAmount, r.CountedAmount - expected));
    return Results.Ok(new CashRegisterCloseResponse(registerId, register.OpeningAmount, sales, expected, r.CountedAmount, r.CountedAmount - expected, closedAt));
});
app.MapGet("/cash-registers/closings", (Guid branchId, DateTime? from, DateTime? to, HttpContext c) =>
    s.MyTenant(c).Closings.Where(x => x.BranchId == branchId && x.ClosedAt >= (from ?? DateTime.MinValue) && x.ClosedAt <= (to ?? DateTime.MaxValue)));

// Team
app.MapGet("/users", (Guid? branchId, string? role, bool? isActive, HttpContext c) =>
{
    var users = s.Members(s.MyTenant(c)).Select(s.Dto)
        .Where(u => (branchId is null || u.BranchId == branchId) && (role is null || u.Role == role) && (isActive is null || u.IsActive == isActive)).ToList();
    var (data, pagination) = Page(users, 1, Math.Max(users.Count, 1));
    return new UserListResponse(data, pagination);
});
app.MapPost("/users", (CreateUserRequest r, HttpContext c) =>
    s.FindByEmail(r.Email) is null ? Results.Ok(s.Dto(s.Add(r.Name, r.Email, r.Password, r.Role, s.MyTenant(c), r.BranchId))) : Results.Conflict());
app.MapPut("/users/me", (UpdateProfileRequest r, HttpContext c) =>
{
    var me = s.Me(c)!;
    if (s.FindByEmail(r.Email) is { } other && other != me) return Results.Conflict();
    me.User = me.User with { Name = r.Name, Email = r.Email };
    return Results.Ok(s.Dto(me));
});
app.MapPut("/users/{userId}", (Guid userId, UpdateUserRequest r, HttpContext c) =>
{
    var a = s.Member(c, userId);
    if (s.FindByEmail(r.Email) is { } other && other != a) return Results.Conflict();
    a.User = a.User with { Name = r.Name, Email = r.Email, BranchId = r.BranchId };
    return Results.Ok(s.Dto(a));
});
app.MapPatch("/users/{userId}/status", (Guid userId, ActiveFlag r, HttpContext c) =>
{
    var a = s.Member(c, userId);
    a.User = a.User with { IsActive = r.IsActive };
});
app.MapPatch("/users/{userId}/role", (Guid userId, UpdateUserRoleRequest r, HttpContext c) =>
{
    var a = s.Member(c, userId);
    a.User = a.User with { Role = r.Role };
});
app.MapDelete("/users/{userId}", (Guid userId, HttpContext c) => Removed(s.Accounts.Remove(s.Member(c, userId).User.Id)));

// Invoices: stored as asked for, not stamped
app.MapPost("/invoices", (CreateInvoiceRequest r, HttpContext c) =>
{
    var t = s.MyTenant(c);
    var o = t.Orders[r.OrderId];
    return t.InvoicesByOrder[o.Id] = new InvoiceResponse(Guid.NewGuid(), o.Id, null, (t.InvoicesByOrder.Count + 1).ToString(), null,
        o.Subtotal, o.Tax, o.Total, null, null, DateTime.UtcNow, "Pending");
});
app.MapGet("/invoices/order/{orderId}", (Guid orderId, HttpContext c) => s.MyTenant(c).InvoicesByOrder[orderId]);

// Sales reports
app.MapGet("/reports/sales", (Guid branchId, DateTime from, DateTime to, HttpContext c) => Sales(s.MyTenant(c), branchId, Utc(from), Utc(to)));
app.MapGet("/reports/sales/daily", (Guid branchId, DateTime? date, HttpContext c) =>
{
    var day = Utc(date ?? DateTime.UtcNow).Date;
    return Sales(s.MyTenant(c), branchId, day, day.AddDays(1).AddTicks(-1));
});
static DateTime Utc(DateTime d) => d.Kind == DateTimeKind.Local ? d.ToUniversalTime() : d;

// Settings
app.MapGet("/restaurants/{restaurantId}/settings", (Guid restaurantId) => s.Tenants[restaurantId].Settings);
app.MapPut("/restaurants/{restaurantId}/settings", (Guid restaurantId, UpdateSettingsRequest r) =>
    s.Tenants[restaurantId].Settings = s.Tenants[restaurantId].Settings with
    {
        Name = r.Name, Phone = r.Phone, ContactEmail = r.ContactEmail, Rfc = r.Rfc, LegalName = r.LegalName, TaxRegime = r.TaxRegime,
        PostalCode = r.PostalCode, AccentColor = r.AccentColor, NotifyLowStock = r.NotifyLowStock, NotifyDailySummary = r.NotifyDailySummary,
        NotificationEmail = r.NotificationEmail, AcceptedPaymentMethods = r.AcceptedPaymentMethods,
    });

// Platform admin
app.MapGet("/admin/metrics", () =>
{
    var orders = s.Tenants.Values.SelectMany(t => t.Orders.Values).ToList();
    var today = DateTime.UtcNow.Date;
    var month = new DateTime(today.Year, today.Month, 1);
    return new PlatformMetricsResponse(s.Tenants.Count, s.Tenants.Values.Count(t => t.IsActive), s.Tenants.Values.Sum(t => t.Branches.Count),
        s.Accounts.Count, orders.Count(o => o.CreatedAt >= today), PaidBetween(orders, today, DateTime.MaxValue).Sum(o => o.Total),
        orders.Count(o => o.CreatedAt >= month), PaidBetween(orders, month, DateTime.MaxValue).Sum(o => o.Total));
});
app.MapGet("/admin/restaurants", (bool? isActive, string? search, int page, int pageSize) =>
{
    var found = s.Tenants.Values.Where(t => (isActive is null || t.IsActive == isActive)
        && (search is null || t.Settings.Name.Contains(search, StringComparison.OrdinalIgnoreCase))).OrderBy(t => t.CreatedAt);
    var (data, pagination) = Page(found.Select(s.ListItem), page, pageSize);
    return new GetAllRestaurantsResponse(data, pagination);
});
app.MapGet("/admin/restaurants/{restaurantId}", (Guid restaurantId) => Detail(s.Tenants[restaurantId]));
app.MapPost("/admin/restaurants", (CreateRestaurantTenantRequest r) =>
{
    var t = NewTenant(r.Name, "", null, null);
    t.Plan = r.Plan;
    t.Settings = t.Settings with { Rfc = r.Rfc };
    return Detail(t);
});
app.MapPatch("/admin/restaurants/{restaurantId}", (Guid restaurantId, ActiveFlag r) => { s.Tenants[restaurantId].IsActive = r.IsActive; });
app.MapPut("/admin/restaurants/{restaurantId}/plan", (Guid restaurantId, ChangePlanRequest r) => { s.Tenants[restaurantId].Plan = r.Plan; });
Tenant NewTenant(string name, string type, string? phone, string? email)
{
    var t = new Tenant { Settings = new RestaurantSettingsResponse(Guid.Empty, name, type, phone, email, null, null, null, null, null, false, false, null, false) };
    t.Settings = t.Settings with { Id = t.Id };
    return s.Tenants[t.Id] = t;
}

// Public ordering
app.MapGet("/public/restaurants/{slug}/menu", (string slug) =>
{
    var t = BySlug(slug);
    return new
    {
        Restaurant = new { t.Settings.Name, t.StoreConfigurations.Values.FirstOrDefault()?.LogoUrl, t.Branches.Values.FirstOrDefault()?.Address },
        Categories = Menu(t, _ => true).Select(m => new { m.Category.Id, m.Category.Name, m.Products }),
    };
});
app.MapPost("/public/restaurants/{slug}/orders", (string slug, StoreOrderRequest r) =>
{
    var t = BySlug(slug);
    var o = NewOrder(t.Branches[r.BranchId].Id, r.OrderType, null, r.CustomerName, r.CustomerPhone, r.DeliveryAddress, null);
    var products = r.Items.Select(i => t.Products[i.ProductId]).ToList();
    o.Items.AddRange(r.Items.Select((i, n) => Item(products[n], i.Quantity, i.Notes)));
    t.Orders[o.Id] = Totals(o);
    return new StoreOrderResponse(o.Id, o.OrderNumber!, products.Max(p => p.PreparationTimeMinutes) ?? 15);
});
app.MapGet("/public/orders/{trackingCode}", (string trackingCode) =>
{
    var o = s.Tenants.Values.SelectMany(t => t.Orders.Values).FirstOrDefault(o => o.OrderNumber == trackingCode) ?? throw new KeyNotFoundException();
    return new StoreOrderTrackingResponse(o.Id, trackingCode, o.Status, o.Total, new DateTimeOffset(o.CreatedAt),
        o.Items.Select(i => new TrackOrderItemResponse(i.ProductName, i.Quantity, i.UnitPrice, i.Subtotal)).ToList());
});
app.MapGet("/public/restaurants/{slug}/orders", (string slug, string customerPhone) =>
    BySlug(slug).Orders.Values.Where(o => o.CustomerPhone == customerPhone).OrderByDescending(o => o.CreatedAt)
        .Select(o => new PublicOrderSummaryDto(o.Id, o.OrderNumber!, o.Status, o.Total, new DateTimeOffset(o.CreatedAt), o.Items.Select(i => i.ProductName).ToList())));
Tenant BySlug(string slug) => s.Tenants.Values.FirstOrDefault(t => t.Slug == slug) ?? throw new KeyNotFoundException();

// Onboarding
app.MapPost("/public/onboarding/register", (RegisterRestaurantRequest r) =>
{
    if (s.SlugInUse(r.Slug) || s.FindByEmail(r.Email) is not null) return Results.Conflict();
    var t = NewTenant(r.BusinessName, r.RestaurantType, r.BranchPhone, r.Email);
    t.Slug = r.Slug;
    var branch = AddBranch(t, r.BranchName, r.BranchAddress, r.BranchPhone);
    var owner = s.Add(r.OwnerName, r.Email, r.Password, "administrador", t, branch.Id);
    var (access, refresh) = s.Issue(owner, branch.Id);
    return Results.Ok(new RegisterRestaurantResponse(t.Id, branch.Id, owner.User.Id, access, refresh));
});
app.MapGet("/public/slugs/{slug}/available", (string slug) =>
{
    var suggestion = slug;
    for (var n = 2; s.SlugInUse(suggestion); n++) suggestion = $"{slug}-{n}";
    return new SlugAvailabilityResponse(suggestion == slug, suggestion);
});

// Permissions
app.MapGet("/permissions", (HttpContext c) => new PermissionsListResponse(s.MyTenant(c).Permissions));
app.MapPut("/permissions/{role}/{permission}", (string role, string permission, SetPermissionRequest r, HttpContext c) =>
{
    var permissions = s.MyTenant(c).Permissions;
    if (!permissions.ContainsKey(role)) permissions[role] = new();
    permissions[role][permission] = r.IsAllowed;
});
app.MapDelete("/permissions/{role}/{permission}", (string role, string permission, HttpContext c) =>
    Removed(s.MyTenant(c).Permissions.GetValueOrDefault(role)?.Remove(permission) == true));

// Online store
app.MapGet("/public/store/{slug}/config", (string slug) =>
{
    var (t, x) = StoreBySlug(slug);
    return new StoreConfigurationPublicResponse(x.Slug, t.Settings.Name, x.BranchId, x.BannerImageUrl, x.LogoUrl, x.AccentColor, x.WelcomeMessage, x.IsActive);
});
app.MapGet("/public/store/{slug}/menu", (string slug) =>
{
    var (t, x) = StoreBySlug(slug);
    return Menu(t, p => (p.BranchId is null || p.BranchId == x.BranchId) && !x.HiddenProductIds.Contains(p.Id))
        .Select(m => new MenuCategoryResponse(m.Category.Id, m.Category.Name,
            m.Products.Select(p => new MenuItemResponse(p.Id, p.Name, p.Description, p.Price, p.ImageUrl, p.IsAvailable)).ToList()));
});
app.MapGet("/store-configurations", (HttpContext c) => s.MyTenant(c).StoreConfigurations.Values.Select(Summary));
app.MapPost("/store-configurations", (CreateStoreConfigurationRequest r, HttpContext c) =>
{
    if (s.SlugInUse(r.Slug)) return Results.Conflict();
    var x = new StoreConfigurationDetailResponse(Guid.NewGuid(), s.MyTenant(c).Branches[r.BranchId].Id, r.Slug, null, null, r.AccentColor, null, true, new());
    return Results.Ok(Summary(s.MyTenant(c).StoreConfigurations[x.Id] = x));
});
app.MapGet("/store-configurations/{id}", (Guid id, HttpContext c) => s.MyTenant(c).StoreConfigurations[id]);
app.MapPatch("/store-configurations/{id}", (Guid id, UpdateStoreConfigurationRequest r, HttpContext c) =>
{
    var x = s.MyTenant(c).StoreConfigurations[id];
    return Summary(s.MyTenant(c).StoreConfigurations[id] = x with
    {
        BannerImageUrl = r.BannerImageUrl ?? x.BannerImageUrl, LogoUrl = r.LogoUrl ?? x.LogoUrl, AccentColor = r.AccentColor ?? x.AccentColor,
        WelcomeMessage = r.WelcomeMessage ?? x.WelcomeMessage, IsActive = r.IsActive ?? x.IsActive,
    });
});
app.MapPut("/store-configurations/{id}/slug", (Guid id, UpdateStoreSlugRequest r, HttpContext c) =>
{
    if (s.SlugInUse(r.NewSlug)) return Results.Conflict();
    s.MyTenant(c).StoreConfigurations[id] = s.MyTenant(c).StoreConfigurations[id] with { Slug = r.NewSlug };
    return Results.NoContent();
});
app.MapPut("/store-configurations/{id}/products/{productId}/visibility", (Guid id, Guid productId, UpdateProductVisibilityRequest r, HttpContext c) =>
{
    var hidden = s.MyTenant(c).StoreConfigurations[id].HiddenProductIds;
    hidden.Remove(s.MyTenant(c).Products[productId].Id);
    if (r.IsHidden) hidden.Add(productId);
});
app.MapPost("/store-configurations/{id}/banner", (Guid id, HttpContext c) => Upload(c, id, (x, url) => x with { BannerImageUrl = url }));
app.MapPost("/store-configurations/{id}/logo", (Guid id, HttpContext c) => Upload(c, id, (x, url) => x with { LogoUrl = url }));
app.MapGet("/public/images/{key}", (string key) => Results.File(s.Images[key].Bytes, s.Images[key].ContentType));
(Tenant, StoreConfigurationDetailResponse) StoreBySlug(string slug)
    => s.Tenants.Values.SelectMany(t => t.StoreConfigurations.Values.Select(x => (t, x))).FirstOrDefault(p => p.x.Slug == slug) is ({ } t, { } x)
        ? (t, x) : throw new KeyNotFoundException();
// Keeps the uploaded image in memory and points the store configuration at the URL that serves it.
async Task<UploadImageResponse> Upload(HttpContext c, Guid id, Func<StoreConfigurationDetailResponse, string, StoreConfigurationDetailResponse> set)
{
    var file = (await c.Request.ReadFormAsync()).Files["file"] ?? throw new KeyNotFoundException();
    using var bytes = new MemoryStream();
    await file.CopyToAsync(bytes);
    var key = NewToken();
    s.Images[key] = (bytes.ToArray(), file.ContentType);
    var url = $"{c.Request.Scheme}://{c.Request.Host}/public/images/{key}";
    s.MyTenant(c).StoreConfigurations[id] = set(s.MyTenant(c).StoreConfigurations[id], url);
    return new UploadImageResponse(url);
}

// Privacy (ARCO) request: kept, not acted on
app.MapPost("/public/arco-requests", (SubmitArcoRequest r) =>
{
    var request = new ArcoRequestResponse(Guid.NewGuid(), "Received", DateTime.UtcNow);
    s.ArcoRequests[request.Id] = r;
    return request;
});

app.Run();

static IResult Removed(bool removed) => removed ? Results.NoContent() : Results.NotFound();
static StoreConfigurationSummaryResponse Summary(StoreConfigurationDetailResponse x) => new(x.Id, x.BranchId, x.Slug, x.AccentColor, x.IsActive);

record ActiveFlag(bool IsActive);
record AvailableFlag(bool IsAvailable);

public partial class Program;
