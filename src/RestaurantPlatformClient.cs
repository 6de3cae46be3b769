/*
 * Wraps each route of the restaurant service in one async method that picks an HTTP verb, builds a
 * relative path (with an escaped query string from Query where there are filters) and passes an
 * optional body to SendAsync or SendAsync<T>. Both of those go through SendCoreAsync, which adds
 * the headers, sends through the shared HttpClient and throws on any non-success status. The only
 * state the calls share is _accessToken. Login, refresh, register, branch switch and restaurant
 * registration pass their reply through Signed, which stores the new token. Every later request
 * then carries it, so one of those calls must succeed before the routes that need a token will
 * work.
 */
using System.Globalization;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;

namespace RestaurantPlatform.Sdk.Generated;

/// <summary>
/// The client of the restaurant service. Create it with an HttpClient whose BaseAddress is the
/// service's URL; after sign-in every call carries the access token as a bearer token.
/// </summary>
public class RestaurantPlatformClient : IRestaurantPlatformClient
{
    /// <summary>
    /// Web defaults give camelCase property names on write, case-insensitive names on read and
    /// numbers accepted from JSON strings. The same options are used to serialize every request
    /// body and to read every reply.
    /// </summary>
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);
    private readonly HttpClient _http;
    /// <summary>
    /// Null until a signing call succeeds. Only Signed ever assigns it, so it is replaced on each
    /// successful sign-in and never cleared here.
    /// </summary>
    private string? _accessToken;

    /// <summary>
    /// The HttpClient is not checked for null here, so a null one only fails when the first request
    /// is sent.
    /// </summary>
    public RestaurantPlatformClient(HttpClient http) => _http = http;

    // Sign-in and session
    public async Task<LoginResponse> LoginAsync(LoginRequest request, CancellationToken ct = default)
        => Signed(await SendAsync<LoginResponse>(HttpMethod.Post, "auth/login", request, ct), r => r.AccessToken);
    /// <summary>
    /// Signed runs only after the awaited reply has arrived, so if the refresh throws (non-success
    /// status or cancellation), the previous token stays in use.
    /// </summary>
    public async Task<LoginResponse> RefreshTokenAsync(RefreshTokenRequest request, CancellationToken ct = default)
        => Signed(await SendAsync<LoginResponse>(HttpMethod.Post, "auth/refresh", request, ct), r => r.AccessToken);
    /// <summary>
    /// Not passed through Signed, so the stored token is the same before and after a password
    /// change.
    /// </summary>
    public Task ChangePasswordAsync(ChangePasswordRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Post, "auth/change-password", request, ct);
    /// <summary>
    /// Replaces the stored token with the one in the reply, so every later call is made under the
    /// newly chosen branch's token.
    /// </summary>
    public async Task<SwitchBranchResponse> SwitchBranchAsync(SwitchBranchRequest request, CancellationToken ct = default)
        => Signed(await SendAsync<SwitchBranchResponse>(HttpMethod.Post, "auth/switch-branch", request, ct), r => r.AccessToken);
    /// <summary>
    /// Unlike sign-in, this leaves _accessToken untouched. The reply only goes back to the caller.
    /// </summary>
    public Task<VerifyCredentialsResponse> VerifyCredentialsAsync(VerifyCredentialsRequest request, CancellationToken ct = default)
        => SendAsync<VerifyCredentialsResponse>(HttpMethod.Post, "auth/verify-credentials", request, ct);
    /// <summary>
    /// A successful registration also signs the client in, because the reply's token becomes the
    /// bearer token for later calls.
    /// </summary>
    public async Task<RegisterResponse> RegisterAsync(RegisterRequest request, CancellationToken ct = default)
        => Signed(await SendAsync<RegisterResponse>(HttpMethod.Post, "auth/register", request, ct), r => r.AccessToken);

    // Orders, order corrections and paid orders
    public Task<OrderListResponse> GetOrdersAsync(Guid branchId, int page = 1, int pageSize = 20, string? status = default, CancellationToken ct = default)
        => SendAsync<OrderListResponse>(HttpMethod.Get, "orders" + Query(("branchId", branchId), ("page", page), ("pageSize", pageSize), ("status", status)), null, ct);
    /// <summary>
    /// From and to are sent in round-trip form with their offset, and either one is left out of the
    /// query when null. With no dates, the path becomes "orders/paid?page=1&amp;pageSize=20".
    /// </summary>
    public Task<PaidOrderListResponse> GetPaidOrdersAsync(DateTimeOffset? from = default, DateTimeOffset? to = default, int page = 1, int pageSize = 20, CancellationToken ct = default)
        => SendAsync<PaidOrderListResponse>(HttpMethod.Get, "orders/paid" + Query(("from", from), ("to", to), ("page", page), ("pageSize", pageSize)), null, ct);
    /// <summary>
    /// The request object becomes the JSON body, serialized with its runtime type and the shared
    /// web options.
    /// </summary>
    public Task<OrderResponse> CreateOrderAsync(CreateOrderRequest request, CancellationToken ct = default)
        => SendAsync<OrderResponse>(HttpMethod.Post, "orders", request, ct);
    /// <summary>
    /// A Guid interpolated into the path uses its default hyphenated form, which needs no escaping.
    /// </summary>
    public Task<OrderResponse> GetOrderAsync(Guid orderId, CancellationToken ct = default)
        => SendAsync<OrderResponse>(HttpMethod.Get, $"orders/{orderId}", null, ct);
    public Task<OrderItemResponse> AddItemAsync(Guid orderId, AddOrderItemRequest request, CancellationToken ct = default)
        => SendAsync<OrderItemResponse>(HttpMethod.Post, $"orders/{orderId}/items", request, ct);
    /// <summary>
    /// DELETE with no body: SendCoreAsync leaves Content null when the body is null, and the empty
    /// reply is never read.
    /// </summary>
    public Task RemoveItemAsync(Guid orderId, Guid itemId, CancellationToken ct = default)
        => SendAsync(HttpMethod.Delete, $"orders/{orderId}/items/{itemId}", null, ct);
    /// <summary>
    /// PATCH carries the new quantity as JSON, and the reply body is discarded.
    /// </summary>
    public Task UpdateOrderItemQuantityAsync(Guid orderId, Guid itemId, UpdateOrderItemQuantityRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Patch, $"orders/{orderId}/items/{itemId}", request, ct);
    /// <summary>
    /// A POST with a null body is sent without any content, and the reply is read as JSON.
    /// </summary>
    public Task<MarkOrderItemReadyResult> MarkOrderItemReadyAsync(Guid orderId, Guid itemId, CancellationToken ct = default)
        => SendAsync<MarkOrderItemReadyResult>(HttpMethod.Post, $"orders/{orderId}/items/{itemId}/mark-ready", null, ct);
    /// <summary>
    /// The only call that passes an idempotency key. SendCoreAsync sends it as the
    /// X-Idempotency-Key header, and leaves the header out if the key is null.
    /// </summary>
    public Task PayOrderAsync(Guid orderId, PayOrderRequest request, string idempotencyKey, CancellationToken ct = default)
        => SendAsync(HttpMethod.Post, $"orders/{orderId}/pay", request, ct, idempotencyKey);
    /// <summary>
    /// Posted with no body; the reply holds the order as the service returns it.
    /// </summary>
    public Task<OrderResponse> CloseOrderAsync(Guid orderId, CancellationToken ct = default)
        => SendAsync<OrderResponse>(HttpMethod.Post, $"orders/{orderId}/close", null, ct);
    /// <summary>
    /// The cancel request, with its reason, is the JSON body.
    /// </summary>
    public Task<OrderResponse> CancelOrderAsync(Guid orderId, CancelOrderRequest request, CancellationToken ct = default)
        => SendAsync<OrderResponse>(HttpMethod.Post, $"orders/{orderId}/cancel", request, ct);
    /// <summary>
    /// Posted with no body, like close; only the path decides the action.
    /// </summary>
    public Task<OrderResponse> SendOrderToKitchenAsync(Guid orderId, CancellationToken ct = default)
        => SendAsync<OrderResponse>(HttpMethod.Post, $"orders/{orderId}/send-to-kitchen", null, ct);
    /// <summary>
    /// The reopen request goes as a JSON body, and the reply is read as a ReopenOrderResult.
    /// </summary>
    public Task<ReopenOrderResult> ReopenOrderAsync(Guid orderId, ReopenOrderRequest request, CancellationToken ct = default)
        => SendAsync<ReopenOrderResult>(HttpMethod.Post, $"orders/{orderId}/reopen", request, ct);
    /// <summary>
    /// The refund request goes as a JSON body, and the reply is read as a RefundOrderResult.
    /// </summary>
    public Task<RefundOrderResult> RefundOrderAsync(Guid orderId, RefundOrderRequest request, CancellationToken ct = default)
        => SendAsync<RefundOrderResult>(HttpMethod.Post, $"orders/{orderId}/refund", request, ct);

    // Products
    public async Task<ICollection<ProductResponse>> GetProductsAsync(Guid? branchId = default, string? category = default, bool? isAvailable = default, CancellationToken ct = default)
        => await SendAsync<List<ProductResponse>>(HttpMethod.Get, "products" + Query(("branchId", branchId), ("category", category), ("isAvailable", isAvailable)), null, ct);
    /// <summary>
    /// The product fields travel in the JSON body, and the created product comes back deserialized.
    /// </summary>
    public Task<ProductResponse> CreateProductAsync(CreateProductRequest request, CancellationToken ct = default)
        => SendAsync<ProductResponse>(HttpMethod.Post, "products", request, ct);
    /// <summary>
    /// Reads one product by id; a missing one surfaces as the HttpRequestException thrown by
    /// SendCoreAsync.
    /// </summary>
    public Task<ProductResponse> GetProductAsync(Guid productId, CancellationToken ct = default)
        => SendAsync<ProductResponse>(HttpMethod.Get, $"products/{productId}", null, ct);
    /// <summary>
    /// PUT sends the whole update request as the body.
    /// </summary>
    public Task<ProductResponse> UpdateProductAsync(Guid productId, UpdateProductRequest request, CancellationToken ct = default)
        => SendAsync<ProductResponse>(HttpMethod.Put, $"products/{productId}", request, ct);
    /// <summary>
    /// The anonymous object is serialized with its runtime type, so its one property is written,
    /// giving {"isActive":true} or {"isActive":false}.
    /// </summary>
    public Task SetProductAvailableAsync(Guid productId, bool isAvailable, CancellationToken ct = default)
        => SendAsync(HttpMethod.Patch, $"products/{productId}/availability", new { isAvailable }, ct);
    /// <summary>
    /// The empty reply of a delete is never read.
    /// </summary>
    public Task DeleteProductAsync(Guid productId, CancellationToken ct = default)
        => SendAsync(HttpMethod.Delete, $"products/{productId}", null, ct);

    // Categories
    public async Task<ICollection<CategoryResponse>> GetCategoriesAsync(CancellationToken ct = default)
        => await SendAsync<List<CategoryResponse>>(HttpMethod.Get, "categories", null, ct);
    /// <summary>
    /// Creates a category from the JSON request body.
    /// </summary>
    public Task<CategoryResponse> CreateCategoryAsync(CreateCategoryRequest request, CancellationToken ct = default)
        => SendAsync<CategoryResponse>(HttpMethod.Post, "categories", request, ct);
    /// <summary>
    /// PUT with the category id in the path and the changes in the body.
    /// </summary>
    public Task<CategoryResponse> UpdateCategoryAsync(Guid categoryId, UpdateCategoryRequest request, CancellationToken ct = default)
        => SendAsync<CategoryResponse>(HttpMethod.Put, $"categories/{categoryId}", request, ct);
    /// <summary>
    /// DELETE with no body, like the other removals.
    /// </summary>
    public Task DeleteCategoryAsync(Guid categoryId, CancellationToken ct = default)
        => SendAsync(HttpMethod.Delete, $"categories/{categoryId}", null, ct);

    // Branches
    public async Task<ICollection<BranchResponse>> GetBranchesAsync(CancellationToken ct = default)
        => await SendAsync<List<BranchResponse>>(HttpMethod.Get, "branches", null, ct);
    /// <summary>
    /// Reads one branch; any non-success status throws.
    /// </summary>
    public Task<BranchResponse> GetBranchAsync(Guid branchId, CancellationToken ct = default)
        => SendAsync<BranchResponse>(HttpMethod.Get, $"branches/{branchId}", null, ct);
    /// <summary>
    /// This is the overload the obsolete one below forwards to.
    /// </summary>
    public Task<BranchResponse> CreateBranchAsync(CreateBranchRequest request, CancellationToken ct = default)
        => SendAsync<BranchResponse>(HttpMethod.Post, "branches", request, ct);
    /// <summary>
    /// PUT with the branch id in the path and the new values in the body.
    /// </summary>
    public Task<BranchResponse> UpdateBranchAsync(Guid branchId, UpdateBranchRequest request, CancellationToken ct = default)
        => SendAsync<BranchResponse>(HttpMethod.Put, $"branches/{branchId}", request, ct);
    /// <summary>
    /// Sent as {"isActive":...} through the anonymous-object path, the same as products and users.
    /// </summary>
    public Task SetBranchActiveAsync(Guid branchId, bool isActive, CancellationToken ct = default)
        => SendAsync(HttpMethod.Patch, $"branches/{branchId}/status", new { isActive }, ct);
    /// <summary>
    /// DELETE with no body.
    /// </summary>
    public Task DeleteBranchAsync(Guid branchId, CancellationToken ct = default)
        => SendAsync(HttpMethod.Delete, $"branches/{branchId}", null, ct);

    // The restaurant is resolved from the token now, so the deprecated overloads call the current members.
    [Obsolete("Use GetBranchesAsync() without parameters. Restaurant is resolved from JWT.")]
    public Task<ICollection<BranchResponse>> GetBranchesAsync(Guid restaurantId, CancellationToken ct = default)
        => GetBranchesAsync(ct);
    /// <summary>
    /// The restaurantId argument is ignored; only the request is forwarded.
    /// </summary>
    [Obsolete("Use CreateBranchAsync(request) without restaurantId. Restaurant is resolved from JWT.")]
    public Task<BranchResponse> CreateBranchAsync(Guid restaurantId, CreateBranchRequest request, CancellationToken ct = default)
        => CreateBranchAsync(request, ct);

    // Inventory
    public async Task<ICollection<InventoryItemResponse>> GetInventoryAsync(Guid branchId, bool? lowStockOnly = default, CancellationToken ct = default)
        => await SendAsync<List<InventoryItemResponse>>(HttpMethod.Get, "inventory" + Query(("branchId", branchId), ("lowStockOnly", lowStockOnly)), null, ct);
    /// <summary>
    /// Creates an inventory item from the JSON body.
    /// </summary>
    public Task<InventoryItemResponse> CreateInventoryItemAsync(CreateInventoryItemRequest request, CancellationToken ct = default)
        => SendAsync<InventoryItemResponse>(HttpMethod.Post, "inventory", request, ct);
    /// <summary>
    /// PUT replaces the item's editable fields with those in the request.
    /// </summary>
    public Task<InventoryItemResponse> UpdateInventoryItemAsync(Guid itemId, UpdateInventoryItemRequest request, CancellationToken ct = default)
        => SendAsync<InventoryItemResponse>(HttpMethod.Put, $"inventory/{itemId}", request, ct);
    /// <summary>
    /// Adding and consuming stock are separate POST routes. Each discards the reply body.
    /// </summary>
    public Task AddStockAsync(Guid itemId, AddStockRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Post, $"inventory/{itemId}/add-stock", request, ct);
    /// <summary>
    /// The quantity to consume travels in the request body, not the query.
    /// </summary>
    public Task ConsumeStockAsync(Guid itemId, ConsumeStockRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Post, $"inventory/{itemId}/consume", request, ct);
    /// <summary>
    /// DELETE with no body.
    /// </summary>
    public Task DeleteInventoryItemAsync(Guid itemId, CancellationToken ct = default)
        => SendAsync(HttpMethod.Delete, $"inventory/{itemId}", null, ct);

    // Tables
    public async Task<ICollection<TableResponse>> GetTablesAsync(Guid branchId, string? status = default, CancellationToken ct = default)
        => await SendAsync<List<TableResponse>>(HttpMethod.Get, "tables" + Query(("branchId", branchId), ("status", status)), null, ct);
    /// <summary>
    /// Creates a table from the JSON request body.
    /// </summary>
    public Task<TableResponse> CreateTableAsync(CreateTableRequest request, CancellationToken ct = default)
        => SendAsync<TableResponse>(HttpMethod.Post, "tables", request, ct);
    /// <summary>
    /// PUT with the table id in the path.
    /// </summary>
    public Task<TableResponse> UpdateTableAsync(Guid tableId, UpdateTableRequest request, CancellationToken ct = default)
        => SendAsync<TableResponse>(HttpMethod.Put, $"tables/{tableId}", request, ct);
    /// <summary>
    /// PATCH sends only the status request as the body.
    /// </summary>
    public Task UpdateTableStatusAsync(Guid tableId, UpdateTableStatusRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Patch, $"tables/{tableId}/status", request, ct);
    /// <summary>
    /// DELETE with no body.
    /// </summary>
    public Task DeleteTableAsync(Guid tableId, CancellationToken ct = default)
        => SendAsync(HttpMethod.Delete, $"tables/{tableId}", null, ct);

    // Cash register
    public Task<CashRegisterResponse> OpenCashRegisterAsync(CashRegisterOpenRequest request, CancellationToken ct = default)
        => SendAsync<CashRegisterResponse>(HttpMethod.Post, "cash-registers", request, ct);
    /// <summary>
    /// With a single pair, Query gives "?branchId=" followed by the Guid. A failure status, for
    /// example when the branch has no open register, throws instead of returning null.
    /// </summary>
    public Task<CashRegisterResponse> GetCashRegisterStatusAsync(Guid branchId, CancellationToken ct = default)
        => SendAsync<CashRegisterResponse>(HttpMethod.Get, "cash-registers/current" + Query(("branchId", branchId)), null, ct);
    /// <summary>
    /// The register id is a free string, so it is escaped to stay one path segment: "a/b" becomes
    /// "a%2Fb".
    /// </summary>
    public Task<CashRegisterCloseResponse> CloseCashRegisterAsync(string registerId, CloseCashRegisterRequest request, CancellationToken ct = default)
        => SendAsync<CashRegisterCloseResponse>(HttpMethod.Post, $"cash-registers/{Uri.EscapeDataString(registerId)}/close", request, ct);
    /// <summary>
    /// DateTime values use the "O" format, which keeps their Kind. A Utc value ends in "Z", a Local
    /// one ends in its offset, and an Unspecified one has no suffix, so the same clock time can
    /// mean different instants to the service.
    /// </summary>
    public async Task<ICollection<CashRegisterClosingResponse>> GetCashRegisterClosingsAsync(Guid branchId, DateTime? from = default, DateTime? to = default, CancellationToken ct = default)
        => await SendAsync<List<CashRegisterClosingResponse>>(HttpMethod.Get, "cash-registers/closings" + Query(("branchId", branchId), ("from", from), ("to", to)), null, ct);

    // Team
    public Task<UserListResponse> GetUsersAsync(Guid? branchId = default, string? role = default, bool? isActive = default, CancellationToken ct = default)
        => SendAsync<UserListResponse>(HttpMethod.Get, "users" + Query(("branchId", branchId), ("role", role), ("isActive", isActive)), null, ct);
    /// <summary>
    /// Creates a user from the JSON body and returns the user the service sends back.
    /// </summary>
    public Task<UserDto> CreateUserAsync(CreateUserRequest request, CancellationToken ct = default)
        => SendAsync<UserDto>(HttpMethod.Post, "users", request, ct);
    /// <summary>
    /// PUT with the user id in the path.
    /// </summary>
    public Task<UserDto> UpdateUserAsync(Guid userId, UpdateUserRequest request, CancellationToken ct = default)
        => SendAsync<UserDto>(HttpMethod.Put, $"users/{userId}", request, ct);
    /// <summary>
    /// Sends {"isActive":...} as the PATCH body.
    /// </summary>
    public Task SetUserActiveAsync(Guid userId, bool isActive, CancellationToken ct = default)
        => SendAsync(HttpMethod.Patch, $"users/{userId}/status", new { isActive }, ct);
    /// <summary>
    /// Sends the role request as the PATCH body.
    /// </summary>
    public Task UpdateUserRoleAsync(Guid userId, UpdateUserRoleRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Patch, $"users/{userId}/role", request, ct);
    /// <summary>
    /// DELETE with no body.
    /// </summary>
    public Task DeleteUserAsync(Guid userId, CancellationToken ct = default)
        => SendAsync(HttpMethod.Delete, $"users/{userId}", null, ct);
    /// <summary>
    /// The "me" path carries no id; the user is whoever the bearer token belongs to.
    /// </summary>
    public Task<UserDto> UpdateMyProfileAsync(UpdateProfileRequest request, CancellationToken ct = default)
        => SendAsync<UserDto>(HttpMethod.Put, "users/me", request, ct);

    // Invoices
    public Task<InvoiceResponse> CreateInvoiceAsync(CreateInvoiceRequest request, CancellationToken ct = default)
        => SendAsync<InvoiceResponse>(HttpMethod.Post, "invoices", request, ct);
    /// <summary>
    /// Looks the invoice up by the order's id, not the invoice's.
    /// </summary>
    public Task<InvoiceResponse> GetInvoiceByOrderAsync(Guid orderId, CancellationToken ct = default)
        => SendAsync<InvoiceResponse>(HttpMethod.Get, $"invoices/order/{orderId}", null, ct);

    // Sales reports
    public Task<SalesReportResponse> GetSalesReportAsync(Guid branchId, DateTime from, DateTime to, CancellationToken ct = default)
        => SendAsync<SalesReportResponse>(HttpMethod.Get, "reports/sales" + Query(("branchId", branchId), ("from", from), ("to", to)), null, ct);
    /// <summary>
    /// When date is null, it is left out of the query entirely, and the reply is read like the
    /// ranged report.
    /// </summary>
    public Task<SalesReportResponse> GetDailySalesReportAsync(Guid branchId, DateTime? date = default, CancellationToken ct = default)
        => SendAsync<SalesReportResponse>(HttpMethod.Get, "reports/sales/daily" + Query(("branchId", branchId), ("date", date)), null, ct);

    // Settings
    public Task<RestaurantSettingsResponse> GetSettingsAsync(Guid restaurantId, CancellationToken ct = default)
        => SendAsync<RestaurantSettingsResponse>(HttpMethod.Get, $"restaurants/{restaurantId}/settings", null, ct);
    /// <summary>
    /// PUT sends the whole settings request for the given restaurant.
    /// </summary>
    public Task<RestaurantSettingsResponse> UpdateSettingsAsync(Guid restaurantId, UpdateSettingsRequest request, CancellationToken ct = default)
        => SendAsync<RestaurantSettingsResponse>(HttpMethod.Put, $"restaurants/{restaurantId}/settings", request, ct);

    // Platform admin
    public Task<PlatformMetricsResponse> GetPlatformMetricsAsync(CancellationToken ct = default)
        => SendAsync<PlatformMetricsResponse>(HttpMethod.Get, "admin/metrics", null, ct);
    /// <summary>
    /// The search text is escaped by Query, so "a b&amp;c" is sent as "a%20b%26c". A null isActive
    /// or search is left out.
    /// </summary>
    public Task<GetAllRestaurantsResponse> GetAllRestaurantsAsync(bool? isActive = default, string? search = default, int page = 1, int pageSize = 20, CancellationToken ct = default)
        => SendAsync<GetAllRestaurantsResponse>(HttpMethod.Get, "admin/restaurants" + Query(("isActive", isActive), ("search", search), ("page", page), ("pageSize", pageSize)), null, ct);
    /// <summary>
    /// Reads one restaurant's details by id.
    /// </summary>
    public Task<RestaurantTenantDetailResponse> GetRestaurantDetailAsync(Guid restaurantId, CancellationToken ct = default)
        => SendAsync<RestaurantTenantDetailResponse>(HttpMethod.Get, $"admin/restaurants/{restaurantId}", null, ct);
    /// <summary>
    /// Creates a restaurant from the JSON body.
    /// </summary>
    public Task<RestaurantTenantDetailResponse> CreateRestaurantTenantAsync(CreateRestaurantTenantRequest request, CancellationToken ct = default)
        => SendAsync<RestaurantTenantDetailResponse>(HttpMethod.Post, "admin/restaurants", request, ct);
    /// <summary>
    /// Unlike branches and users, the flag is patched on the restaurant's own path, not on a
    /// "/status" path.
    /// </summary>
    public Task SetRestaurantActiveAsync(Guid restaurantId, bool isActive, CancellationToken ct = default)
        => SendAsync(HttpMethod.Patch, $"admin/restaurants/{restaurantId}", new { isActive }, ct);
    /// <summary>
    /// PUT sends the new plan in the body.
    /// </summary>
    public Task ChangeRestaurantPlanAsync(Guid restaurantId, ChangePlanRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Put, $"admin/restaurants/{restaurantId}/plan", request, ct);

    // Public ordering
    public async Task<ICollection<MenuCategoryResponse>> GetPublicMenuAsync(string restaurantSlug, CancellationToken ct = default)
    {
        // The slug is escaped into one path segment. The reply is read into PublicMenuApiResponse
        // rather than the public return type.
        var menu = await SendAsync<PublicMenuApiResponse>(HttpMethod.Get, $"public/restaurants/{Uri.EscapeDataString(restaurantSlug)}/menu", null, ct);
        // Each category and product is copied into new MenuCategoryResponse and MenuItemResponse
        // objects in new lists, so the result shares no collections with the deserialized reply.
        return menu.Categories.Select(c => new MenuCategoryResponse(c.Id, c.Name,
            c.Products.Select(p => new MenuItemResponse(p.Id, p.Name, p.Description, p.Price, p.ImageUrl, p.IsAvailable)).ToList())).ToList();
    }
    /// <summary>
    /// The order goes as JSON to the escaped slug's route.
    /// </summary>
    public Task<StoreOrderResponse> PlacePublicOrderAsync(string restaurantSlug, StoreOrderRequest request, CancellationToken ct = default)
        => SendAsync<StoreOrderResponse>(HttpMethod.Post, $"public/restaurants/{Uri.EscapeDataString(restaurantSlug)}/orders", request, ct);
    /// <summary>
    /// The tracking code is escaped into one path segment; no query is added.
    /// </summary>
    public Task<StoreOrderTrackingResponse> TrackOrderAsync(string trackingCode, CancellationToken ct = default)
        => SendAsync<StoreOrderTrackingResponse>(HttpMethod.Get, $"public/orders/{Uri.EscapeDataString(trackingCode)}", null, ct);
    /// <summary>
    /// The phone number is passed in the query and escaped there, so a leading "+" is sent as "%2B"
    /// and is not read as a space.
    /// </summary>
    public async Task<IReadOnlyList<PublicOrderSummaryDto>> GetCustomerOrderHistoryAsync(string restaurantSlug, string customerPhone, CancellationToken ct = default)
        => await SendAsync<List<PublicOrderSummaryDto>>(HttpMethod.Get, $"public/restaurants/{Uri.EscapeDataString(restaurantSlug)}/orders" + Query(("customerPhone", customerPhone)), null, ct);

    // Onboarding
    public async Task<RegisterRestaurantResponse> RegisterRestaurantAsync(RegisterRestaurantRequest request, CancellationToken ct = default)
        => Signed(await SendAsync<RegisterRestaurantResponse>(HttpMethod.Post, "public/onboarding/register", request, ct), r => r.AccessToken);
    /// <summary>
    /// The slug is escaped into the path; the answer is in the reply body, not the status code.
    /// </summary>
    public Task<SlugAvailabilityResponse> CheckSlugAvailabilityAsync(string slug, CancellationToken ct = default)
        => SendAsync<SlugAvailabilityResponse>(HttpMethod.Get, $"public/slugs/{Uri.EscapeDataString(slug)}/available", null, ct);

    // Permissions
    public Task<PermissionsListResponse> GetPermissionsAsync(CancellationToken ct = default)
        => SendAsync<PermissionsListResponse>(HttpMethod.Get, "permissions", null, ct);
    /// <summary>
    /// Role and permission are each escaped, so a value containing "/" cannot split into extra path
    /// segments.
    /// </summary>
    public Task SetPermissionAsync(string role, string permission, SetPermissionRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Put, $"permissions/{Uri.EscapeDataString(role)}/{Uri.EscapeDataString(permission)}", request, ct);
    /// <summary>
    /// Same path as SetPermissionAsync, but a DELETE with no body.
    /// </summary>
    public Task ResetPermissionAsync(string role, string permission, CancellationToken ct = default)
        => SendAsync(HttpMethod.Delete, $"permissions/{Uri.EscapeDataString(role)}/{Uri.EscapeDataString(permission)}", null, ct);

    // Online store
    public Task<StoreConfigurationPublicResponse> GetPublicStoreConfigAsync(string slug, CancellationToken ct = default)
        => SendAsync<StoreConfigurationPublicResponse>(HttpMethod.Get, $"public/store/{Uri.EscapeDataString(slug)}/config", null, ct);
    /// <summary>
    /// Unlike GetPublicMenuAsync, this reply is deserialized straight into MenuCategoryResponse
    /// with no mapping step.
    /// </summary>
    public async Task<ICollection<MenuCategoryResponse>> GetPublicStoreMenuAsync(string slug, CancellationToken ct = default)
        => await SendAsync<List<MenuCategoryResponse>>(HttpMethod.Get, $"public/store/{Uri.EscapeDataString(slug)}/menu", null, ct);
    /// <summary>
    /// Reads the store configurations as a list.
    /// </summary>
    public async Task<ICollection<StoreConfigurationSummaryResponse>> GetStoreConfigurationsAsync(CancellationToken ct = default)
        => await SendAsync<List<StoreConfigurationSummaryResponse>>(HttpMethod.Get, "store-configurations", null, ct);
    /// <summary>
    /// Creates a store configuration from the JSON body.
    /// </summary>
    public Task<StoreConfigurationSummaryResponse> CreateStoreConfigurationAsync(CreateStoreConfigurationRequest request, CancellationToken ct = default)
        => SendAsync<StoreConfigurationSummaryResponse>(HttpMethod.Post, "store-configurations", request, ct);
    /// <summary>
    /// Reads one store configuration by id.
    /// </summary>
    public Task<StoreConfigurationDetailResponse> GetStoreConfigurationAsync(Guid id, CancellationToken ct = default)
        => SendAsync<StoreConfigurationDetailResponse>(HttpMethod.Get, $"store-configurations/{id}", null, ct);
    /// <summary>
    /// Uses PATCH rather than the PUT used by the slug and visibility routes below.
    /// </summary>
    public Task<StoreConfigurationSummaryResponse> UpdateStoreConfigurationAsync(Guid id, UpdateStoreConfigurationRequest request, CancellationToken ct = default)
        => SendAsync<StoreConfigurationSummaryResponse>(HttpMethod.Patch, $"store-configurations/{id}", request, ct);
    /// <summary>
    /// PUT sends the new slug in the body.
    /// </summary>
    public Task UpdateStoreSlugAsync(Guid id, UpdateStoreSlugRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Put, $"store-configurations/{id}/slug", request, ct);
    /// <summary>
    /// The store id and product id are both in the path.
    /// </summary>
    public Task UpdateProductVisibilityAsync(Guid id, Guid productId, UpdateProductVisibilityRequest request, CancellationToken ct = default)
        => SendAsync(HttpMethod.Put, $"store-configurations/{id}/products/{productId}/visibility", request, ct);
    /// <summary>
    /// The body is multipart, not JSON, because SendCoreAsync passes any HttpContent through
    /// unchanged. Disposing the request also disposes the caller's stream, so the stream cannot be
    /// reused after this call.
    /// </summary>
    public Task<UploadImageResponse> UploadStoreBannerAsync(Guid id, Stream imageStream, string fileName, string contentType, CancellationToken ct = default)
        => SendAsync<UploadImageResponse>(HttpMethod.Post, $"store-configurations/{id}/banner", Image(imageStream, fileName, contentType), ct);
    /// <summary>
    /// Same as the banner upload; only the path's last segment differs.
    /// </summary>
    public Task<UploadImageResponse> UploadStoreLogoAsync(Guid id, Stream imageStream, string fileName, string contentType, CancellationToken ct = default)
        => SendAsync<UploadImageResponse>(HttpMethod.Post, $"store-configurations/{id}/logo", Image(imageStream, fileName, contentType), ct);

    // Privacy (ARCO) request
    public Task<ArcoRequestResponse> SubmitArcoRequestAsync(SubmitArcoRequest request, CancellationToken ct = default)
        => SendAsync<ArcoRequestResponse>(HttpMethod.Post, "public/arco-requests", request, ct);

    /// <summary>
    /// Runs after the awaited call has returned a successful reply. It stores whatever token the
    /// selector reads, so a reply with a null token leaves later requests with no Authorization
    /// header.
    /// </summary>
    private T Signed<T>(T reply, Func<T, string> accessToken)
    {
        _accessToken = accessToken(reply);
        return reply;
    }

    /// <summary>
    /// Wraps the caller's stream as the single form part named "file". MediaTypeHeaderValue throws
    /// FormatException for a content type that is not a valid media type, such as an empty string.
    /// </summary>
    private static MultipartFormDataContent Image(Stream imageStream, string fileName, string contentType)
    {
        var file = new StreamContent(imageStream);
        // The part's Content-Type is taken from the caller; nothing here inspects the bytes.
        file.Headers.ContentType = new MediaTypeHeaderValue(contentType);
        // The part name "file" and the given file name go into the part's Content-Disposition
        // header.
        return new MultipartFormDataContent { { file, "file", fileName } };
    }

    /// <summary>
    /// Builds a query string, leaving out null values; dates go in ISO 8601 round-trip form.
    /// </summary>
    private static string Query(params (string Name, object? Value)[] pairs)
    {
        // Null pairs are dropped, and names are used as written, with no escaping. DateTime and
        // DateTimeOffset must come before IFormattable, because they implement it too and would
        // otherwise use their general format. Bool needs its own arm because it is not
        // IFormattable and ToString gives "True". Numbers and Guids use the invariant culture, so
        // 1.5 is always "1.5". Example: branchId g, page 1 and a null status give "?branchId=" + g
        // + "&page=1".
        var parts = pairs.Where(p => p.Value is not null).Select(p => p.Name + "=" + Uri.EscapeDataString(p.Value switch
        {
            DateTime d => d.ToString("O", CultureInfo.InvariantCulture),
            DateTimeOffset d => d.ToString("O", CultureInfo.InvariantCulture),
            bool b => b ? "true" : "false",
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            var v => v!.ToString()!,
        }));
        // With no non-null pairs this still returns "?", so GetProductsAsync with no filters
        // requests "products?".
        return "?" + string.Join("&", parts);
    }

    /// <summary>
    /// Used for routes whose reply has no useful body. The response is disposed without its content
    /// being read.
    /// </summary>
    private async Task SendAsync(HttpMethod method, string path, object? body, CancellationToken ct, string? idempotencyKey = null)
    {
        using var response = await SendCoreAsync(method, path, body, ct, idempotencyKey);
    }

    /// <summary>
    /// The caller's path and body go unchanged to SendCoreAsync.
    /// </summary>
    private async Task<T> SendAsync<T>(HttpMethod method, string path, object? body, CancellationToken ct)
    {
        using var response = await SendCoreAsync(method, path, body, ct);
        // The "!" only silences the compiler. A JSON null body gives default(T) (null here), and
        // an empty or non-JSON body throws JsonException. The response is disposed once the body
        // has been read.
        return (await response.Content.ReadFromJsonAsync<T>(Json, ct))!;
    }

    /// <summary>
    /// Shared by both SendAsync overloads, and the only place a request is built and sent.
    /// </summary>
    private async Task<HttpResponseMessage> SendCoreAsync(HttpMethod method, string path, object? body, CancellationToken ct, string? idempotencyKey = null)
    {
        // HttpContent bodies (the multipart images) are sent as they are. Other bodies are
        // serialized with their runtime type, so anonymous objects and derived types keep all
        // their properties. A null body sends no content. The using disposes the request and its
        // content once the reply has arrived.
        using var request = new HttpRequestMessage(method, path)
        {
            Content = body as HttpContent ?? (body is null ? null : JsonContent.Create(body, body.GetType(), options: Json)),
        };
        // Set on each request rather than on the HttpClient's default headers, so the shared
        // HttpClient is never changed and the token is read fresh for every call.
        if (_accessToken is not null) request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _accessToken);
        if (idempotencyKey is not null) request.Headers.Add("X-Idempotency-Key", idempotencyKey);
        // The CancellationToken cancels the send. Cancellation throws, and the token is left as it
        // was.
        var response = await _http.SendAsync(request, ct);
        // Any non-2xx status throws HttpRequestException, so callers never see an error body, and
        // a missing resource is reported as an exception rather than null.
        response.EnsureSuccessStatusCode();
        // Returned undisposed: both callers own it and dispose it with using.
        return response;
    }
}
