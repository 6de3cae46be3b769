namespace RestaurantPlatform.Sdk.Generated;

/// <summary>
/// Request to reopen a completed order.
/// </summary>
public record ReopenOrderRequest(
    string VerificationToken,
    string Reason
);

/// <summary>
/// Response from reopening an order.
/// </summary>
public record ReopenOrderResult(
    Guid OrderId,
    string NewStatus
);
