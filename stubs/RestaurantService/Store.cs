// Plain in-memory stand-in for the restaurant service: the one store that every route reads and
// changes. Nothing is kept on disk; payment, invoice stamping, e-mail and file hosting are not done.
using System.Security.Cryptography;
using RestaurantPlatform.Sdk.Generated;

namespace RestaurantService;

public class Tenant
{
    public Guid Id { get; } = Guid.NewGuid();
    public DateTime CreatedAt { get; } = DateTime.UtcNow;
    public string? Slug { get; set; }
    public string Plan { get; set; } = "free";
    public bool IsActive { get; set; } = true;
    public required RestaurantSettingsResponse Settings { get; set; }
    public Dictionary<Guid, BranchResponse> Branches { get; } = new();
    public Dictionary<Guid, CategoryResponse> Categories { get; } = new();
    public Dictionary<Guid, ProductResponse> Products { get; } = new();
    public Dictionary<Guid, OrderResponse> Orders { get; } = new();
    public Dictionary<Guid, InventoryItemResponse> Inventory { get; } = new();
    public Dictionary<Guid, TableResponse> Tables { get; } = new();
    public Dictionary<string, CashRegisterResponse> Registers { get; } = new();
    public List<CashRegisterClosingResponse> Closings { get; } = new();
    public Dictionary<Guid, InvoiceResponse> InvoicesByOrder { get; } = new();
    public Dictionary<Guid, StoreConfigurationDetailResponse> StoreConfigurations { get; } = new();
    public Dictionary<string, Dictionary<string, bool>> Permissions { get; } = new();
}

public class Account
{
    public required UserDto User { get; set; }
    public required string Password { get; set; }
    public string? Phone { get; init; }
    public Tenant? Tenant { get; init; }
}

public class Store
{
    /// <summary>IVA, the tax every order's subtotal carries.</summary>
    public const decimal TaxRate = 0.16m;

    public Dictionary<Guid, Tenant> Tenants { get; } = new();
    public Dictionary<Guid, Account> Accounts { get; } = new();
    public Dictionary<string, (Guid UserId, Guid? BranchId)> Sessions { get; } = new();
    public Dictionary<string, Guid> RefreshTokens { get; } = new();
    public HashSet<string> VerificationTokens { get; } = new();
    public HashSet<(Guid OrderId, string Key)> PaymentKeys { get; } = new();
    public Dictionary<string, (byte[] Bytes, string ContentType)> Images { get; } = new();
    public Dictionary<Guid, SubmitArcoRequest> ArcoRequests { get; } = new();

    public static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16));

    public (string Access, string Refresh) Issue(Account account, Guid? branchId)
    {
        var access = NewToken();
        var refresh = NewToken();
        Sessions[access] = (account.User.Id, branchId);
        RefreshTokens[refresh] = account.User.Id;
        return (access, refresh);
    }

    public Account? Me(HttpContext c)
    {
        var header = c.Request.Headers.Authorization.ToString();
        return header.StartsWith("Bearer ") && Sessions.TryGetValue(header["Bearer ".Length..], out var session)
            && Accounts.GetValueOrDefault(session.UserId) is { User.IsActive: true } account ? account : null;
    }

    /// <summary>The signed-in user's restaurant; a user without one finds nothing.</summary>
    public Tenant MyTenant(HttpContext c) => Me(c)?.Tenant ?? throw new KeyNotFoundException();

    public Account? FindByEmail(string email)
        => Accounts.Values.FirstOrDefault(a => string.Equals(a.User.Email, email, StringComparison.OrdinalIgnoreCase));

    /// <summary>A user of the signed-in user's restaurant.</summary>
    public Account Member(HttpContext c, Guid userId)
        => Accounts.TryGetValue(userId, out var a) && a.Tenant == MyTenant(c) ? a : throw new KeyNotFoundException();

    public Account Add(string name, string email, string password, string? role, Tenant? tenant, Guid? branchId, string? phone = null)
    {
        var account = new Account { User = new UserDto(Guid.NewGuid(), name, email, role ?? "", branchId, true), Password = password, Phone = phone, Tenant = tenant };
        Accounts[account.User.Id] = account;
        return account;
    }

    public UserDto Dto(Account a)
        => a.User with { BranchName = a.User.BranchId is { } b ? a.Tenant?.Branches.GetValueOrDefault(b)?.Name : null };

    public IEnumerable<Account> Members(Tenant t) => Accounts.Values.Where(a => a.Tenant == t);

    public bool SlugInUse(string slug)
        => Tenants.Values.Any(t => t.Slug == slug || t.StoreConfigurations.Values.Any(s => s.Slug == slug));

    public static (List<T> Data, Pagination Pagination) Page<T>(IEnumerable<T> all, int page, int pageSize)
    {
        var list = all.ToList();
        var pages = (list.Count + pageSize - 1) / pageSize;
        return (list.Skip((page - 1) * pageSize).Take(pageSize).ToList(), new Pagination(page, pageSize, list.Count, pages, page < pages, page > 1));
    }

    public static OrderResponse NewOrder(Guid branchId, string type, string? table, string? customer, string? phone, string? address, string? by)
    {
        var now = DateTime.UtcNow;
        return new OrderResponse(Guid.NewGuid(), branchId, "Open", type, table, new(), 0, 0, 0, now, now,
            OrderNumber: NewToken()[..8], CustomerName: customer, CustomerPhone: phone, DeliveryAddress: address,
            StatusHistory: [new("Open", now, by)]);
    }

    public static OrderItemResponse Item(ProductResponse p, int quantity, string? notes)
        => new(Guid.NewGuid(), p.Id, p.Name, quantity, p.Price, p.Price * quantity, notes);

    /// <summary>Subtotal, tax and total follow from the items.</summary>
    public static OrderResponse Totals(OrderResponse o)
    {
        var subtotal = o.Items.Sum(i => i.Subtotal);
        var tax = Math.Round(subtotal * TaxRate, 2);
        return o with { Subtotal = subtotal, Tax = tax, Total = subtotal + tax, UpdatedAt = DateTime.UtcNow };
    }

    public static OrderResponse WithStatus(OrderResponse o, string status, string? by)
    {
        var now = DateTime.UtcNow;
        return o with { Status = status, UpdatedAt = now, StatusHistory = [.. o.StatusHistory ?? [], new(status, now, by)] };
    }

    public static DateTime? PaidAt(OrderResponse o) => o.StatusHistory?.LastOrDefault(h => h.Status == "Paid")?.ChangedAt;

    public static IEnumerable<OrderResponse> PaidBetween(IEnumerable<OrderResponse> orders, DateTime from, DateTime to)
        => orders.Where(o => PaidAt(o) is { } at && at >= from && at <= to);

    public static SalesReportResponse Sales(Tenant t, Guid branchId, DateTime from, DateTime to)
    {
        var paid = PaidBetween(t.Orders.Values.Where(o => o.BranchId == branchId), from, to).ToList();
        var total = paid.Sum(o => o.Total);
        return new SalesReportResponse(branchId, from, to, paid.Count, total, paid.Count == 0 ? 0 : Math.Round(total / paid.Count, 2));
    }

    /// <summary>Categories in their order, each with the products that pass the filter.</summary>
    public static IEnumerable<(CategoryResponse Category, List<ProductResponse> Products)> Menu(Tenant t, Func<ProductResponse, bool> filter)
        => t.Categories.Values.OrderBy(c => c.SortOrder).ThenBy(c => c.Name)
            .Select(c => (c, t.Products.Values.Where(p => p.CategoryId == c.Id && filter(p)).ToList()));

    public RestaurantTenantListItem ListItem(Tenant t)
        => new(t.Id, t.Settings.Name, t.Settings.Rfc, t.Plan, t.Branches.Count, Members(t).Count(),
            t.Orders.Values.Count(o => o.Status is "Open" or "InKitchen" or "Reopened"), new DateTimeOffset(t.CreatedAt), t.IsActive);

    public static RestaurantTenantDetailResponse Detail(Tenant t)
        => new(t.Id, t.Settings.Name, t.Settings.Rfc, t.Plan, t.Branches.Count, t.CreatedAt, t.IsActive, t.Branches.Values.ToList());
}
