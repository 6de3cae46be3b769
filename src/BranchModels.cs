/*
 * Records for a restaurant's branches and their tables: responses with ids and status, and create
 * or update requests that carry only the editable fields, with table status changed through a
 * request of its own.
 */
namespace RestaurantPlatform.Sdk.Generated;

public record BranchResponse(Guid Id, Guid RestaurantId, string Name, string? Address, string? Phone, bool IsActive, DateTime CreatedAt);
public record CreateBranchRequest(string Name, string? Address = null, string? Phone = null);
public record UpdateBranchRequest(string Name, string? Address = null, string? Phone = null);

public record TableResponse(Guid Id, Guid BranchId, string Number, int Capacity, string Status);
public record CreateTableRequest(Guid BranchId, string Number, int Capacity);
public record UpdateTableRequest(string Number, int Capacity);
public record UpdateTableStatusRequest(string Status);
