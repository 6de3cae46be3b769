/*
 * Declares the asynchronous contract a restaurant platform client offers, covering sign-in,
 * orders, catalogue, branches, stock, tables, cash registers, staff, invoices, reports, settings,
 * tenant administration, public storefront, permissions and store setup. Every member returns a
 * Task or Task<T> and takes a trailing CancellationToken that defaults to none, so callers may
 * omit it or pass one to cancel. Most records are addressed by Guid, while public and permission
 * calls take strings such as a slug, tracking code, phone, role or permission name. Two overloads
 * at the end are marked Obsolete and sit beside their parameterless replacements.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RestaurantPlatform.Sdk.Generated;

/// <summary>
/// No member has a default body, so any implementing class must supply every method, including the
/// two Obsolete overloads at the end.
/// </summary>
public interface IRestaurantPlatformClient
{
    /// <summary>
    /// Both this call and RefreshTokenAsync return LoginResponse, so a caller can store the result
    /// of either in the same way.
    /// </summary>
    Task<LoginResponse> LoginAsync(LoginRequest request, CancellationToken ct = default);
    Task<LoginResponse> RefreshTokenAsync(RefreshTokenRequest request, CancellationToken ct = default);
    Task ChangePasswordAsync(ChangePasswordRequest request, CancellationToken ct = default);
    Task<SwitchBranchResponse> SwitchBranchAsync(SwitchBranchRequest request, CancellationToken ct = default);
    Task<VerifyCredentialsResponse> VerifyCredentialsAsync(VerifyCredentialsRequest request, CancellationToken ct = default);
    Task<RegisterResponse> RegisterAsync(RegisterRequest request, CancellationToken ct = default);
    /// <summary>
    /// The branch is required, and paging defaults to page 1 with 20 rows. A call such as
    /// GetOrdersAsync(branch, status: s) skips the paging arguments and keeps page 1 and size 20,
    /// while a null status leaves the list unfiltered by this argument.
    /// </summary>
    Task<OrderListResponse> GetOrdersAsync(Guid branchId, int page = 1, int pageSize = 20, string? status = default, CancellationToken ct = default);
    /// <summary>
    /// Unlike GetOrdersAsync, no branch is passed, and the optional date bounds come before the
    /// paging arguments. A positional call therefore needs GetPaidOrdersAsync(null, null, 2) to
    /// reach page 2, or the named form page: 2.
    /// </summary>
    Task<PaidOrderListResponse> GetPaidOrdersAsync(DateTimeOffset? from = default, DateTimeOffset? to = default, int page = 1, int pageSize = 20, CancellationToken ct = default);
    Task<OrderResponse> CreateOrderAsync(CreateOrderRequest request, CancellationToken ct = default);
    Task<OrderResponse> GetOrderAsync(Guid orderId, CancellationToken ct = default);
    Task<OrderItemResponse> AddItemAsync(Guid orderId, AddOrderItemRequest request, CancellationToken ct = default);
    Task RemoveItemAsync(Guid orderId, Guid itemId, CancellationToken ct = default);
    Task UpdateOrderItemQuantityAsync(Guid orderId, Guid itemId, UpdateOrderItemQuantityRequest request, CancellationToken ct = default);
    Task<MarkOrderItemReadyResult> MarkOrderItemReadyAsync(Guid orderId, Guid itemId, CancellationToken ct = default);
    /// <summary>
    /// This is the only member that takes an idempotencyKey, and that key has no default, so every
    /// caller must supply one before the token. The plain Task carries no payment result back to
    /// the caller.
    /// </summary>
    Task PayOrderAsync(Guid orderId, PayOrderRequest request, string idempotencyKey, CancellationToken ct = default);
    Task<OrderResponse> CloseOrderAsync(Guid orderId, CancellationToken ct = default);
    /// <summary>
    /// Cancelling and reopening take request bodies, while closing and sending to the kitchen take
    /// only the order id.
    /// </summary>
    Task<OrderResponse> CancelOrderAsync(Guid orderId, CancelOrderRequest request, CancellationToken ct = default);
    Task<OrderResponse> SendOrderToKitchenAsync(Guid orderId, CancellationToken ct = default);
    Task<ReopenOrderResult> ReopenOrderAsync(Guid orderId, ReopenOrderRequest request, CancellationToken ct = default);
    Task<RefundOrderResult> RefundOrderAsync(Guid orderId, RefundOrderRequest request, CancellationToken ct = default);
    /// <summary>
    /// All three filters are nullable and default to null, so GetProductsAsync() with no arguments
    /// passes no branch, category or availability filter.
    /// </summary>
    Task<ICollection<ProductResponse>> GetProductsAsync(Guid? branchId = default, string? category = default, bool? isAvailable = default, CancellationToken ct = default);
    Task<ProductResponse> CreateProductAsync(CreateProductRequest request, CancellationToken ct = default);
    Task<ProductResponse> GetProductAsync(Guid productId, CancellationToken ct = default);
    Task<ProductResponse> UpdateProductAsync(Guid productId, UpdateProductRequest request, CancellationToken ct = default);
    /// <summary>
    /// The on and off switches here and in SetBranchActiveAsync, SetUserActiveAsync and
    /// SetRestaurantActiveAsync take a bare bool, not a request object.
    /// </summary>
    Task SetProductAvailableAsync(Guid productId, bool isAvailable, CancellationToken ct = default);
    Task DeleteProductAsync(Guid productId, CancellationToken ct = default);
    Task<ICollection<CategoryResponse>> GetCategoriesAsync(CancellationToken ct = default);
    Task<CategoryResponse> CreateCategoryAsync(CreateCategoryRequest request, CancellationToken ct = default);
    Task<CategoryResponse> UpdateCategoryAsync(Guid categoryId, UpdateCategoryRequest request, CancellationToken ct = default);
    Task DeleteCategoryAsync(Guid categoryId, CancellationToken ct = default);
    Task<ICollection<BranchResponse>> GetBranchesAsync(CancellationToken ct = default);
    Task<BranchResponse> GetBranchAsync(Guid branchId, CancellationToken ct = default);
    Task<BranchResponse> CreateBranchAsync(CreateBranchRequest request, CancellationToken ct = default);
    Task<BranchResponse> UpdateBranchAsync(Guid branchId, UpdateBranchRequest request, CancellationToken ct = default);
    Task SetBranchActiveAsync(Guid branchId, bool isActive, CancellationToken ct = default);
    Task DeleteBranchAsync(Guid branchId, CancellationToken ct = default);
    /// <summary>
    /// lowStockOnly is a nullable bool, so leaving it out sends null rather than false.
    /// </summary>
    Task<ICollection<InventoryItemResponse>> GetInventoryAsync(Guid branchId, bool? lowStockOnly = default, CancellationToken ct = default);
    Task<InventoryItemResponse> CreateInventoryItemAsync(CreateInventoryItemRequest request, CancellationToken ct = default);
    Task<InventoryItemResponse> UpdateInventoryItemAsync(Guid itemId, UpdateInventoryItemRequest request, CancellationToken ct = default);
    Task AddStockAsync(Guid itemId, AddStockRequest request, CancellationToken ct = default);
    Task ConsumeStockAsync(Guid itemId, ConsumeStockRequest request, CancellationToken ct = default);
    Task DeleteInventoryItemAsync(Guid itemId, CancellationToken ct = default);
    Task<ICollection<TableResponse>> GetTablesAsync(Guid branchId, string? status = default, CancellationToken ct = default);
    Task<TableResponse> CreateTableAsync(CreateTableRequest request, CancellationToken ct = default);
    Task<TableResponse> UpdateTableAsync(Guid tableId, UpdateTableRequest request, CancellationToken ct = default);
    Task UpdateTableStatusAsync(Guid tableId, UpdateTableStatusRequest request, CancellationToken ct = default);
    Task DeleteTableAsync(Guid tableId, CancellationToken ct = default);
    Task<CashRegisterResponse> OpenCashRegisterAsync(CashRegisterOpenRequest request, CancellationToken ct = default);
    Task<CashRegisterResponse> GetCashRegisterStatusAsync(Guid branchId, CancellationToken ct = default);
    /// <summary>
    /// The register id here is a string, unlike the Guid ids used elsewhere, so a caller holding a
    /// Guid must convert it, for example with id.ToString().
    /// </summary>
    Task<CashRegisterCloseResponse> CloseCashRegisterAsync(string registerId, CloseCashRegisterRequest request, CancellationToken ct = default);
    Task<UserListResponse> GetUsersAsync(Guid? branchId = default, string? role = default, bool? isActive = default, CancellationToken ct = default);
    Task<UserDto> CreateUserAsync(CreateUserRequest request, CancellationToken ct = default);
    Task<UserDto> UpdateUserAsync(Guid userId, UpdateUserRequest request, CancellationToken ct = default);
    Task SetUserActiveAsync(Guid userId, bool isActive, CancellationToken ct = default);
    Task UpdateUserRoleAsync(Guid userId, UpdateUserRoleRequest request, CancellationToken ct = default);
    Task DeleteUserAsync(Guid userId, CancellationToken ct = default);
    Task<UserDto> UpdateMyProfileAsync(UpdateProfileRequest request, CancellationToken ct = default);
    Task<InvoiceResponse> CreateInvoiceAsync(CreateInvoiceRequest request, CancellationToken ct = default);
    Task<InvoiceResponse> GetInvoiceByOrderAsync(Guid orderId, CancellationToken ct = default);
    /// <summary>
    /// Both range bounds are required DateTime values, unlike the DateTimeOffset bounds of
    /// GetPaidOrdersAsync. The daily variant below makes its single date optional.
    /// </summary>
    Task<SalesReportResponse> GetSalesReportAsync(Guid branchId, DateTime from, DateTime to, CancellationToken ct = default);
    Task<SalesReportResponse> GetDailySalesReportAsync(Guid branchId, DateTime? date = default, CancellationToken ct = default);
    Task<ICollection<CashRegisterClosingResponse>> GetCashRegisterClosingsAsync(Guid branchId, DateTime? from = default, DateTime? to = default, CancellationToken ct = default);
    Task<RestaurantSettingsResponse> GetSettingsAsync(Guid restaurantId, CancellationToken ct = default);
    Task<RestaurantSettingsResponse> UpdateSettingsAsync(Guid restaurantId, UpdateSettingsRequest request, CancellationToken ct = default);
    Task<PlatformMetricsResponse> GetPlatformMetricsAsync(CancellationToken ct = default);
    /// <summary>
    /// Paging follows the same defaults as the order lists, page 1 and size 20, and the isActive
    /// and search filters come before the paging arguments.
    /// </summary>
    Task<GetAllRestaurantsResponse> GetAllRestaurantsAsync(bool? isActive = default, string? search = default, int page = 1, int pageSize = 20, CancellationToken ct = default);
    Task<RestaurantTenantDetailResponse> GetRestaurantDetailAsync(Guid restaurantId, CancellationToken ct = default);
    Task<RestaurantTenantDetailResponse> CreateRestaurantTenantAsync(CreateRestaurantTenantRequest request, CancellationToken ct = default);
    Task SetRestaurantActiveAsync(Guid restaurantId, bool isActive, CancellationToken ct = default);
    Task ChangeRestaurantPlanAsync(Guid restaurantId, ChangePlanRequest request, CancellationToken ct = default);
    /// <summary>
    /// Both this call and GetPublicStoreMenuAsync take only a string and return the same
    /// MenuCategoryResponse collection, with no Guid involved.
    /// </summary>
    Task<ICollection<MenuCategoryResponse>> GetPublicMenuAsync(string restaurantSlug, CancellationToken ct = default);
    Task<StoreOrderResponse> PlacePublicOrderAsync(string restaurantSlug, StoreOrderRequest request, CancellationToken ct = default);
    Task<StoreOrderTrackingResponse> TrackOrderAsync(string trackingCode, CancellationToken ct = default);
    /// <summary>
    /// This is the only list returned as IReadOnlyList, so callers can index into it but cannot add
    /// to or remove from it, unlike the ICollection results elsewhere.
    /// </summary>
    Task<IReadOnlyList<PublicOrderSummaryDto>> GetCustomerOrderHistoryAsync(string restaurantSlug, string customerPhone, CancellationToken ct = default);
    Task<RegisterRestaurantResponse> RegisterRestaurantAsync(RegisterRestaurantRequest request, CancellationToken ct = default);
    Task<SlugAvailabilityResponse> CheckSlugAvailabilityAsync(string slug, CancellationToken ct = default);
    Task<PermissionsListResponse> GetPermissionsAsync(CancellationToken ct = default);
    /// <summary>
    /// Role and permission are passed as plain strings. ResetPermissionAsync below takes the same
    /// pair without a request body.
    /// </summary>
    Task SetPermissionAsync(string role, string permission, SetPermissionRequest request, CancellationToken ct = default);
    Task ResetPermissionAsync(string role, string permission, CancellationToken ct = default);
    Task<StoreConfigurationPublicResponse> GetPublicStoreConfigAsync(string slug, CancellationToken ct = default);
    Task<ICollection<MenuCategoryResponse>> GetPublicStoreMenuAsync(string slug, CancellationToken ct = default);
    Task<ICollection<StoreConfigurationSummaryResponse>> GetStoreConfigurationsAsync(CancellationToken ct = default);
    Task<StoreConfigurationSummaryResponse> CreateStoreConfigurationAsync(CreateStoreConfigurationRequest request, CancellationToken ct = default);
    Task<StoreConfigurationDetailResponse> GetStoreConfigurationAsync(Guid id, CancellationToken ct = default);
    Task<StoreConfigurationSummaryResponse> UpdateStoreConfigurationAsync(Guid id, UpdateStoreConfigurationRequest request, CancellationToken ct = default);
    Task UpdateStoreSlugAsync(Guid id, UpdateStoreSlugRequest request, CancellationToken ct = default);
    Task UpdateProductVisibilityAsync(Guid id, Guid productId, UpdateProductVisibilityRequest request, CancellationToken ct = default);
    /// <summary>
    /// The image arrives as a Stream together with a required file name and content type. The logo
    /// upload below has the same signature.
    /// </summary>
    Task<UploadImageResponse> UploadStoreBannerAsync(Guid id, System.IO.Stream imageStream, string fileName, string contentType, CancellationToken ct = default);
    Task<UploadImageResponse> UploadStoreLogoAsync(Guid id, System.IO.Stream imageStream, string fileName, string contentType, CancellationToken ct = default);
    Task<ArcoRequestResponse> SubmitArcoRequestAsync(SubmitArcoRequest request, CancellationToken ct = default);

    // Back-compat (deprecated)
    [Obsolete("Use GetBranchesAsync() without parameters. Restaurant is resolved from JWT.")]
    Task<ICollection<BranchResponse>> GetBranchesAsync(Guid restaurantId, CancellationToken ct = default);

    /// <summary>
    /// Overload resolution keeps these Obsolete overloads apart from the current ones.
    /// GetBranchesAsync() binds to the parameterless form, because the restaurantId Guid here has
    /// no default, and CreateBranchAsync(request) binds to the one-argument form. Explicit calls
    /// such as GetBranchesAsync(id) still compile but raise the obsolete warning with the
    /// attribute's message.
    /// </summary>
    [Obsolete("Use CreateBranchAsync(request) without restaurantId. Restaurant is resolved from JWT.")]
    Task<BranchResponse> CreateBranchAsync(Guid restaurantId, CreateBranchRequest request, CancellationToken ct = default);
}
