namespace RestaurantPlatform.Sdk.Generated;

/// <summary>
/// Request to update an inventory item.
/// </summary>
public record UpdateInventoryItemRequest(
    string Name,
    string Unit,
    decimal MinimumStock,
    decimal? UnitCost = null
);
