namespace RestaurantPlatform.Sdk.Generated;

/// <summary>
/// Summary of a paid order.
/// </summary>
public record PaidOrderSummary(
    Guid Id,
    string TableName,
    decimal Total,
    DateTimeOffset PaidAt,
    int AdjustmentCount,
    bool HasRefund,
    string? CustomerIdentifier = null
);
