/*
 * Records for each branch's stock items, and requests that add to or consume a quantity of an
 * item's stock.
 */
namespace RestaurantPlatform.Sdk.Generated;

public record InventoryItemResponse(
    Guid Id,
    Guid BranchId,
    string Name,
    string Unit,
    decimal CurrentStock,
    decimal MinimumStock,
    decimal? UnitCost = null
);

public record AddStockRequest(decimal Quantity, string? Notes = null);
public record ConsumeStockRequest(decimal Quantity, string? Reason = null);
