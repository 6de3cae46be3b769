/*
 * Positional records that hold store order data: an order request made of branch, customer details
 * and PublicOrderItem lines, a creation response, tracking and summary views, and a quantity
 * update body. They carry no logic, and as records they get value equality and init-only
 * properties.
 */
using System;
using System.Collections.Generic;

#nullable enable

namespace RestaurantPlatform.Sdk.Generated;

public record StoreOrderRequest
(
    System.Guid BranchId,
    string OrderType,
    string CustomerName,
    string CustomerPhone,
    string CustomerEmail,
    string DeliveryAddress,
    System.Collections.Generic.List<PublicOrderItem> Items,
    string? Notes = null
);

/// <summary>
/// Quantity is a plain int with no range check here.
/// </summary>
public record PublicOrderItem
(
    System.Guid ProductId,
    int Quantity,
    string? Notes = null
);

public record StoreOrderResponse
(
    System.Guid OrderId,
    string TrackingCode,
    int EstimatedMinutes
);

public record StoreOrderTrackingResponse
(
    System.Guid OrderId,
    string TrackingCode,
    string Status,
    decimal Total,
    System.DateTimeOffset CreatedAt,
    System.Collections.Generic.List<TrackOrderItemResponse> Items
);

/// <summary>
/// Subtotal is stored as given and is not computed from Quantity and UnitPrice.
/// </summary>
public record TrackOrderItemResponse
(
    string ProductName,
    int Quantity,
    decimal UnitPrice,
    decimal Subtotal
);

public record PublicOrderSummaryDto
(
    System.Guid OrderId,
    string TrackingCode,
    string Status,
    decimal Total,
    System.DateTimeOffset CreatedAt,
    System.Collections.Generic.List<string> ItemNames
);

public record UpdateOrderItemQuantityRequest
(
    int Quantity
);
