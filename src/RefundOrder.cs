namespace RestaurantPlatform.Sdk.Generated;

/// <summary>
/// Request to refund a paid order.
/// </summary>
public record RefundOrderRequest(
    string VerificationToken,
    string Reason,
    decimal RefundAmount,
    string? RefundMethod = null
);

/// <summary>
/// Response from refunding an order.
/// </summary>
public record RefundOrderResult(
    Guid OrderId,
    decimal RefundAmount
);
