#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value null"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'T' is never equal to 'null' of type 'T?'"
#pragma warning disable 8601 // Disable "CS8601 Possible null reference assignment."
#pragma warning disable 8602 // Disable "CS8602: Dereference of a possibly null reference."
#pragma warning disable 8603 // Disable "CS8603: Converting null literal or possible null value to non-nullable type."
#pragma warning disable 8604 // Disable "CS8604: Possible null reference argument for parameter"
#pragma warning disable 8625 // Disable "CS8625: Cannot convert null literal to non-nullable reference type."

namespace RestaurantPlatform.Sdk
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IRestaurantPlatformClient
    {
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response> HealthAsync();
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response> HealthAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Ready</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReadyAsync();
        
        /// <returns>Ready</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReadyAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderListResponse> OrdersGetAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<OrderStatus> status, System.Nullable<System.Guid> branchId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderListResponse> OrdersGetAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<OrderStatus> status, System.Nullable<System.Guid> branchId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersPostAsync(CreateOrderRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersPostAsync(CreateOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersGetAsync(string orderId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersGetAsync(string orderId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersPatchAsync(string orderId, Body body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersPatchAsync(string orderId, Body body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrdersDeleteAsync(string orderId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrdersDeleteAsync(string orderId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderItemResponse> OrdersItemsPostAsync(string orderId, AddOrderItemRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderItemResponse> OrdersItemsPostAsync(string orderId, AddOrderItemRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderItemResponse> OrdersItemsPatchAsync(string orderId, string itemId, Body2 body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderItemResponse> OrdersItemsPatchAsync(string orderId, string itemId, Body2 body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrdersItemsDeleteAsync(string orderId, string itemId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrdersItemsDeleteAsync(string orderId, string itemId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response2> OrdersItemsMarkReadyAsync(System.Guid orderId, System.Guid itemId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response2> OrdersItemsMarkReadyAsync(System.Guid orderId, System.Guid itemId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrdersSendToKitchenAsync(System.Guid orderId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrdersSendToKitchenAsync(System.Guid orderId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrdersPayAsync(string orderId, System.Guid x_Idempotency_Key, PayOrderRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrdersPayAsync(string orderId, System.Guid x_Idempotency_Key, PayOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersCloseAsync(string orderId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersCloseAsync(string orderId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersCancelAsync(string orderId, CancelOrderRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersCancelAsync(string orderId, CancelOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Lists PAID orders (cash + card) for the sales report. Lightweight payload.
        /// </summary>
        /// <param name="from">Inclusive start (ISO 8601, with timezone). Defaults to now-30d.</param>
        /// <param name="to">Exclusive end (ISO 8601, with timezone). Defaults to now.</param>
        /// <param name="page">Page number (default 1).</param>
        /// <param name="pageSize">Page size (default 50, max 200).</param>
        /// <returns>Paginated paid orders</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaidOrderListResponse> OrdersPaidAsync(System.Nullable<System.DateTimeOffset> from, System.Nullable<System.DateTimeOffset> to, System.Nullable<int> page, System.Nullable<int> pageSize);
        
        /// <summary>
        /// Lists PAID orders (cash + card) for the sales report. Lightweight payload.
        /// </summary>
        /// <param name="from">Inclusive start (ISO 8601, with timezone). Defaults to now-30d.</param>
        /// <param name="to">Exclusive end (ISO 8601, with timezone). Defaults to now.</param>
        /// <param name="page">Page number (default 1).</param>
        /// <param name="pageSize">Page size (default 50, max 200).</param>
        /// <returns>Paginated paid orders</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PaidOrderListResponse> OrdersPaidAsync(System.Nullable<System.DateTimeOffset> from, System.Nullable<System.DateTimeOffset> to, System.Nullable<int> page, System.Nullable<int> pageSize, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK; no physical reopen (fiscal folio already consumed for paid orders)</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        [System.Obsolete]
        System.Threading.Tasks.Task<ReopenOrderResult> OrdersReopenAsync(System.Guid orderId, ReopenOrderRequest body);
        
        /// <returns>OK; no physical reopen (fiscal folio already consumed for paid orders)</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        [System.Obsolete]
        System.Threading.Tasks.Task<ReopenOrderResult> OrdersReopenAsync(System.Guid orderId, ReopenOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreditNoteResponse> OrdersCreditNoteAsync(System.Guid orderId, IssueCreditNoteRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreditNoteResponse> OrdersCreditNoteAsync(System.Guid orderId, IssueCreditNoteRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RefundOrderResult> OrdersRefundAsync(System.Guid orderId, RefundOrderRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RefundOrderResult> OrdersRefundAsync(System.Guid orderId, RefundOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersExemptAsync(System.Guid orderId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersExemptAsync(System.Guid orderId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Registra los datos fiscales del receptor (RFC, razón social, régimen y CP) obtenidos de la Constancia de Situación Fiscal, para que el POS muestre la factura 4.0 sin cálculos locales.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersCfdiRecipientAsync(System.Guid orderId, CfdiRecipientRequest body);
        
        /// <summary>
        /// Registra los datos fiscales del receptor (RFC, razón social, régimen y CP) obtenidos de la Constancia de Situación Fiscal, para que el POS muestre la factura 4.0 sin cálculos locales.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderResponse> OrdersCfdiRecipientAsync(System.Guid orderId, CfdiRecipientRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PermissionsListResponse> PermissionsGetAsync();
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PermissionsListResponse> PermissionsGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PermissionsPutAsync(string role, string permission, SetPermissionRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PermissionsPutAsync(string role, string permission, SetPermissionRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PermissionsDeleteAsync(string role, string permission);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PermissionsDeleteAsync(string role, string permission, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response3> ProductsGetAsync(System.Nullable<int> page, System.Nullable<int> pageSize, string categoryId, System.Nullable<bool> isAvailable, string branchId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response3> ProductsGetAsync(System.Nullable<int> page, System.Nullable<int> pageSize, string categoryId, System.Nullable<bool> isAvailable, string branchId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ProductResponse> ProductsPostAsync(CreateProductRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ProductResponse> ProductsPostAsync(CreateProductRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ProductResponse> ProductsGetAsync(string productId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ProductResponse> ProductsGetAsync(string productId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ProductResponse> ProductsPutAsync(string productId, CreateProductRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ProductResponse> ProductsPutAsync(string productId, CreateProductRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ProductsDeleteAsync(string productId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ProductsDeleteAsync(string productId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response4> InventoryGetAsync(System.Guid branchId, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<bool> belowMinimum);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response4> InventoryGetAsync(System.Guid branchId, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<bool> belowMinimum, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InventoryItemResponse> InventoryPostAsync(CreateInventoryItemRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InventoryItemResponse> InventoryPostAsync(CreateInventoryItemRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CashRegisterCloseResponse> CashRegistersCloseAsync(string registerId, CloseCashRegisterRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CashRegisterCloseResponse> CashRegistersCloseAsync(string registerId, CloseCashRegisterRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InvoiceResponse> InvoicesAsync(CreateInvoiceRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InvoiceResponse> InvoicesAsync(CreateInvoiceRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MenuCategory>> PublicMenuAsync(System.Guid restaurantId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MenuCategory>> PublicMenuAsync(System.Guid restaurantId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// DEPRECATED — use POST /public/restaurants/{slug}/orders. This endpoint resolves the platform's currently-active restaurant (first by CreatedAt), so any concurrent onboarding/tenant creation silently redirects menus and orders to the wrong tenant (cross-tenant leak).
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        [System.Obsolete]
        System.Threading.Tasks.Task<PublicOrderResponse> PublicOrdersPostAsync(LegacyPlacePublicOrderRequest body);
        
        /// <summary>
        /// DEPRECATED — use POST /public/restaurants/{slug}/orders. This endpoint resolves the platform's currently-active restaurant (first by CreatedAt), so any concurrent onboarding/tenant creation silently redirects menus and orders to the wrong tenant (cross-tenant leak).
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        [System.Obsolete]
        System.Threading.Tasks.Task<PublicOrderResponse> PublicOrdersPostAsync(LegacyPlacePublicOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PublicOrderStatus> PublicOrdersStatusAsync(System.Guid id);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PublicOrderStatus> PublicOrdersStatusAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Table>> TablesGetAsync(System.Guid branchId, System.Nullable<Status> status);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Table>> TablesGetAsync(System.Guid branchId, System.Nullable<Status> status, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Table> TablesPostAsync(CreateTableRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Table> TablesPostAsync(CreateTableRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CashRegisterResponse> CashRegistersPostAsync(CashRegisterOpenRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CashRegisterResponse> CashRegistersPostAsync(CashRegisterOpenRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CashRegisterResponse> CashRegistersCurrentAsync(System.Guid branchId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CashRegisterResponse> CashRegistersCurrentAsync(System.Guid branchId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CashRegisterClosingResponse>> CashRegistersClosingsAsync(System.Guid branchId, System.Nullable<System.DateTimeOffset> from, System.Nullable<System.DateTimeOffset> to);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CashRegisterClosingResponse>> CashRegistersClosingsAsync(System.Guid branchId, System.Nullable<System.DateTimeOffset> from, System.Nullable<System.DateTimeOffset> to, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CashRegisterResponse> CashRegistersGetAsync(string registerId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CashRegisterResponse> CashRegistersGetAsync(string registerId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response5> UsersGetAsync(System.Nullable<System.Guid> branchId, System.Nullable<Role> role, System.Nullable<bool> isActive);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response5> UsersGetAsync(System.Nullable<System.Guid> branchId, System.Nullable<Role> role, System.Nullable<bool> isActive, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDto> UsersPostAsync(CreateUserRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDto> UsersPostAsync(CreateUserRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginResponse> AuthLoginAsync(LoginRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginResponse> AuthLoginAsync(LoginRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginResponse> AuthRefreshAsync(RefreshTokenRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginResponse> AuthRefreshAsync(RefreshTokenRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AuthLogoutAsync();
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AuthLogoutAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SwitchBranchResponse> AuthSwitchBranchAsync(SwitchBranchRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SwitchBranchResponse> AuthSwitchBranchAsync(SwitchBranchRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VerifyCredentialsResponse> AuthVerifyCredentialsAsync(VerifyCredentialsRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VerifyCredentialsResponse> AuthVerifyCredentialsAsync(VerifyCredentialsRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AuthChangePasswordAsync(ChangePasswordRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AuthChangePasswordAsync(ChangePasswordRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Issues a short-lived, single-use token that signs a SuperAdmin in as a tenant user to investigate a problem. Every step is audited and the SuperAdmin must record a justification.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ImpersonateResponse> AuthImpersonateAsync(ImpersonateRequest body);
        
        /// <summary>
        /// Issues a short-lived, single-use token that signs a SuperAdmin in as a tenant user to investigate a problem. Every step is audited and the SuperAdmin must record a justification.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ImpersonateResponse> AuthImpersonateAsync(ImpersonateRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// iPad POS: claims a cross-device support token, marking it consumed.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ValidateSupportTokenResponse> AuthValidateSupportTokenAsync(ValidateSupportTokenRequest body);
        
        /// <summary>
        /// iPad POS: claims a cross-device support token, marking it consumed.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ValidateSupportTokenResponse> AuthValidateSupportTokenAsync(ValidateSupportTokenRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response6> AuthActiveSupportSessionAsync(System.Guid restaurantId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response6> AuthActiveSupportSessionAsync(System.Guid restaurantId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDto> UsersGetAsync(System.Guid userId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDto> UsersGetAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDto> UsersPutAsync(System.Guid userId, UpdateUserRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDto> UsersPutAsync(System.Guid userId, UpdateUserRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersDeleteAsync(System.Guid userId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersDeleteAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersStatusAsync(System.Guid userId, UpdateUserStatusRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersStatusAsync(System.Guid userId, UpdateUserStatusRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersRoleAsync(System.Guid userId, UpdateUserRoleRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersRoleAsync(System.Guid userId, UpdateUserRoleRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersOverridePinPutAsync(System.Guid userId, SetOverridePinRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersOverridePinPutAsync(System.Guid userId, SetOverridePinRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersOverridePinDeleteAsync(System.Guid userId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsersOverridePinDeleteAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchListResponse> BranchesGetAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<bool> isActive);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchListResponse> BranchesGetAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<bool> isActive, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchResponse> BranchesPostAsync(CreateBranchRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchResponse> BranchesPostAsync(CreateBranchRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchResponse> BranchesGetAsync(System.Guid branchId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchResponse> BranchesGetAsync(System.Guid branchId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchResponse> BranchesPutAsync(System.Guid branchId, UpdateBranchRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchResponse> BranchesPutAsync(System.Guid branchId, UpdateBranchRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task BranchesDeleteAsync(System.Guid branchId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task BranchesDeleteAsync(System.Guid branchId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task BranchesStatusAsync(System.Guid branchId, UpdateBranchStatusRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task BranchesStatusAsync(System.Guid branchId, UpdateBranchStatusRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<KdsStationResponse>> BranchesKdsStationsGetAsync(System.Guid branchId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<KdsStationResponse>> BranchesKdsStationsGetAsync(System.Guid branchId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<KdsStationResponse> BranchesKdsStationsPostAsync(System.Guid branchId, KdsStationRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<KdsStationResponse> BranchesKdsStationsPostAsync(System.Guid branchId, KdsStationRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<KdsStationResponse> BranchesKdsStationsPutAsync(System.Guid branchId, System.Guid stationId, KdsStationRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<KdsStationResponse> BranchesKdsStationsPutAsync(System.Guid branchId, System.Guid stationId, KdsStationRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task BranchesKdsStationsDeleteAsync(System.Guid branchId, System.Guid stationId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task BranchesKdsStationsDeleteAsync(System.Guid branchId, System.Guid stationId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Cleartext override PINs (4 digits or short password) for branch users — for POS / offline validation.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchOverridePinsResponse> BranchesOverridePinsAsync(System.Guid branchId);
        
        /// <summary>
        /// Cleartext override PINs (4 digits or short password) for branch users — for POS / offline validation.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BranchOverridePinsResponse> BranchesOverridePinsAsync(System.Guid branchId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Accepts the POS offline outbox of policy overrides. Idempotent per entry Id (a replayed entry is a no-op); OverrideUsedId echoes back so the POS can mark its outbox entry synced.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OverrideAuditEntriesAsync(SyncOverrideAuditEntriesRequest body);
        
        /// <summary>
        /// Accepts the POS offline outbox of policy overrides. Idempotent per entry Id (a replayed entry is a no-op); OverrideUsedId echoes back so the POS can mark its outbox entry synced.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OverrideAuditEntriesAsync(SyncOverrideAuditEntriesRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Category>> CategoriesGetAsync(System.Nullable<bool> isActive);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Category>> CategoriesGetAsync(System.Nullable<bool> isActive, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPostAsync(CreateCategoryRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPostAsync(CreateCategoryRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task CategoriesSortOrderAsync(UpdateCategorySortOrderRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task CategoriesSortOrderAsync(UpdateCategorySortOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesGetAsync(System.Guid categoryId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesGetAsync(System.Guid categoryId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPutAsync(System.Guid categoryId, UpdateCategoryRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPutAsync(System.Guid categoryId, UpdateCategoryRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task CategoriesDeleteAsync(System.Guid categoryId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task CategoriesDeleteAsync(System.Guid categoryId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Table> TablesPutAsync(System.Guid tableId, UpdateTableRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Table> TablesPutAsync(System.Guid tableId, UpdateTableRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task TablesDeleteAsync(System.Guid tableId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task TablesDeleteAsync(System.Guid tableId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task TablesStatusAsync(System.Guid tableId, UpdateTableStatusRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task TablesStatusAsync(System.Guid tableId, UpdateTableStatusRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InventoryItemResponse> InventoryGetAsync(System.Guid itemId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InventoryItemResponse> InventoryGetAsync(System.Guid itemId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InventoryItemResponse> InventoryPutAsync(System.Guid itemId, UpdateInventoryItemRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InventoryItemResponse> InventoryPutAsync(System.Guid itemId, UpdateInventoryItemRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task InventoryDeleteAsync(System.Guid itemId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task InventoryDeleteAsync(System.Guid itemId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantSettings> SettingsGetAsync();
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantSettings> SettingsGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantSettings> SettingsPutAsync(UpdateRestaurantSettingsRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantSettings> SettingsPutAsync(UpdateRestaurantSettingsRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PublicMenuResponse> PublicRestaurantsMenuAsync(string slug);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PublicMenuResponse> PublicRestaurantsMenuAsync(string slug, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantInfo> PublicRestaurantsInfoAsync(string slug);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantInfo> PublicRestaurantsInfoAsync(string slug, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PlaceOrderResponse> PublicRestaurantsOrdersAsync(string slug, PlacePublicOrderRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PlaceOrderResponse> PublicRestaurantsOrdersAsync(string slug, PlacePublicOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderTrackingResponse> PublicOrdersGetAsync(string trackingCode);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OrderTrackingResponse> PublicOrdersGetAsync(string trackingCode, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegisterRestaurantResponse> PublicOnboardingRegisterAsync(RegisterRestaurantRequest body);
        
        /// <returns>Created</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegisterRestaurantResponse> PublicOnboardingRegisterAsync(RegisterRestaurantRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SlugAvailabilityResponse> PublicSlugsAvailableAsync(string slug);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SlugAvailabilityResponse> PublicSlugsAvailableAsync(string slug, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StoreConfigurationPublicResponse> PublicStoreConfigAsync(string slug);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StoreConfigurationPublicResponse> PublicStoreConfigAsync(string slug, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MenuCategory>> PublicStoreMenuAsync(string slug);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MenuCategory>> PublicStoreMenuAsync(string slug, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Public endpoint for ARCO data-subject requests (Mexico LFPDPPP).
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ArcoRequestResponse> PublicArcoRequestAsync(SubmitArcoRequest body);
        
        /// <summary>
        /// Public endpoint for ARCO data-subject requests (Mexico LFPDPPP).
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ArcoRequestResponse> PublicArcoRequestAsync(SubmitArcoRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StoreConfigurationSummaryResponse>> StoreConfigurationsGetAsync();
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StoreConfigurationSummaryResponse>> StoreConfigurationsGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StoreConfigurationSummaryResponse> StoreConfigurationsPostAsync(CreateStoreConfigurationRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StoreConfigurationSummaryResponse> StoreConfigurationsPostAsync(CreateStoreConfigurationRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StoreConfigurationDetailResponse> StoreConfigurationsGetAsync(System.Guid id);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StoreConfigurationDetailResponse> StoreConfigurationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StoreConfigurationSummaryResponse> StoreConfigurationsPatchAsync(System.Guid id, UpdateStoreConfigurationRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StoreConfigurationSummaryResponse> StoreConfigurationsPatchAsync(System.Guid id, UpdateStoreConfigurationRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StoreConfigurationsSlugAsync(System.Guid id, UpdateStoreSlugRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StoreConfigurationsSlugAsync(System.Guid id, UpdateStoreSlugRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StoreConfigurationsProductsVisibilityAsync(System.Guid id, System.Guid productId, UpdateProductVisibilityRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StoreConfigurationsProductsVisibilityAsync(System.Guid id, System.Guid productId, UpdateProductVisibilityRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UploadImageResponse> StoreConfigurationsBannerAsync(System.Guid id, FileParameter file);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UploadImageResponse> StoreConfigurationsBannerAsync(System.Guid id, FileParameter file, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UploadImageResponse> StoreConfigurationsLogoAsync(System.Guid id, FileParameter file);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UploadImageResponse> StoreConfigurationsLogoAsync(System.Guid id, FileParameter file, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SalesReportResponse> ReportsSalesAsync(System.Guid branchId, System.DateTimeOffset from, System.DateTimeOffset to);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SalesReportResponse> ReportsSalesAsync(System.Guid branchId, System.DateTimeOffset from, System.DateTimeOffset to, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DailySalesSummaryResponse> ReportsSalesDailyAsync(System.Guid branchId, System.DateTimeOffset date);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DailySalesSummaryResponse> ReportsSalesDailyAsync(System.Guid branchId, System.DateTimeOffset date, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PlatformMetricsResponse> AdminMetricsAsync();
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PlatformMetricsResponse> AdminMetricsAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response7> AdminRestaurantsGetAsync(System.Nullable<bool> isActive, string search, System.Nullable<int> page, System.Nullable<int> pageSize);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response7> AdminRestaurantsGetAsync(System.Nullable<bool> isActive, string search, System.Nullable<int> page, System.Nullable<int> pageSize, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantTenantDetailResponse> AdminRestaurantsPostAsync(CreateRestaurantTenantRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantTenantDetailResponse> AdminRestaurantsPostAsync(CreateRestaurantTenantRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantTenantDetailResponse> AdminRestaurantsGetAsync(System.Guid restaurantId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RestaurantTenantDetailResponse> AdminRestaurantsGetAsync(System.Guid restaurantId, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AdminRestaurantsPatchAsync(System.Guid restaurantId, Body3 body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AdminRestaurantsPatchAsync(System.Guid restaurantId, Body3 body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AdminRestaurantsPlanAsync(System.Guid restaurantId, ChangePlanRequest body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AdminRestaurantsPlanAsync(System.Guid restaurantId, ChangePlanRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response8> AdminMonitoringInactiveTenantsAsync(System.Nullable<int> windowHours, System.Nullable<int> page, System.Nullable<int> pageSize);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response8> AdminMonitoringInactiveTenantsAsync(System.Nullable<int> windowHours, System.Nullable<int> page, System.Nullable<int> pageSize, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response9> AdminSupportErrorsAsync(System.Nullable<System.Guid> restaurantId, System.Nullable<int> limit);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response9> AdminSupportErrorsAsync(System.Nullable<System.Guid> restaurantId, System.Nullable<int> limit, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AdminSupportErrorsResolveAsync(System.Guid errorId);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AdminSupportErrorsResolveAsync(System.Guid errorId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Receives Google Play Real-time Developer Notifications (Pub/Sub push). Authenticates the caller via the RTDN_WEBHOOK_SECRET bearer token, decodes the notification, verifies the purchase token with Google Play and applies the subscription state. Always returns 200 once authenticated so Pub/Sub does not redeliver on transient non-idempotent conditions; failures are logged server-side.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WebhooksGooglePlayAsync(object body);
        
        /// <summary>
        /// Receives Google Play Real-time Developer Notifications (Pub/Sub push). Authenticates the caller via the RTDN_WEBHOOK_SECRET bearer token, decodes the notification, verifies the purchase token with Google Play and applies the subscription state. Always returns 200 once authenticated so Pub/Sub does not redeliver on transient non-idempotent conditions; failures are logged server-side.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WebhooksGooglePlayAsync(object body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WebhooksStripeAsync(object body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WebhooksStripeAsync(object body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WebhooksPaypalAsync(object body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WebhooksPaypalAsync(object body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WebhooksMercadopagoAsync(object body);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WebhooksMercadopagoAsync(object body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PaymentsProCheckoutAsync(Gateway gateway, System.Nullable<bool> annual);
        
        /// <returns>OK</returns>
        /// <exception cref="RestaurantPlatform.Sdk.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PaymentsProCheckoutAsync(Gateway gateway, System.Nullable<bool> annual, System.Threading.CancellationToken cancellationToken);
    }
}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  612
#pragma warning restore 649
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
#pragma warning restore 8601
#pragma warning restore 8603
#pragma warning restore 8604
#pragma warning restore 8625
