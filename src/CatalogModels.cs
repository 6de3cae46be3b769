/*
 * Records for the menu catalogue: products tied to a category by id, and categories with a sort
 * order. The requests carry the same fields as the responses, less the ones the server sets.
 */
namespace RestaurantPlatform.Sdk.Generated;

public record ProductResponse(
    Guid Id,
    string Name,
    string? Description,
    decimal Price,
    Guid CategoryId,
    string CategoryName,
    bool IsAvailable,
    Guid? BranchId = null,
    string? ImageUrl = null,
    int? PreparationTimeMinutes = null);

public record CreateProductRequest(
    string Name,
    decimal Price,
    Guid CategoryId,
    string? Description = null,
    Guid? BranchId = null,
    string? ImageUrl = null,
    int? PreparationTimeMinutes = null);

/// <summary>
/// Unlike CreateProductRequest it has no BranchId, so an update carries no branch for the product.
/// </summary>
public record UpdateProductRequest(
    string Name,
    decimal Price,
    Guid CategoryId,
    string? Description = null,
    string? ImageUrl = null,
    int? PreparationTimeMinutes = null);

public record CategoryResponse(Guid Id, string Name, string? Description, int SortOrder);
public record CreateCategoryRequest(string Name, string? Description = null, int SortOrder = 0);
public record UpdateCategoryRequest(string Name, string? Description = null, int SortOrder = 0);
