namespace RestaurantPlatform.Sdk.Generated;

/// <summary>
/// Request to create an inventory item.
/// </summary>
public record CreateInventoryItemRequest(
    string Name,
    string Unit,
    Guid BranchId,
    decimal CurrentStock = 0,
    decimal MinimumStock = 0,
    decimal? UnitCost = null
);
