/*
 * Immutable records carrying request and response data for store configuration, store slugs,
 * product visibility, image uploads and ARCO submissions.
 */
namespace RestaurantPlatform.Sdk.Generated;

public record SlugAvailabilityResponse(bool Available, string Suggestion);
/// <summary>
/// AccentColor is optional for callers; when they omit it, the record uses the "#e85d04" default
/// instead of null.
/// </summary>
public record CreateStoreConfigurationRequest(System.Guid BranchId, string Slug, string AccentColor = "#e85d04");
/// <summary>
/// Every property is nullable and defaults to null, so a caller can set any subset of them.
/// </summary>
public record UpdateStoreConfigurationRequest(string? BannerImageUrl = default, string? LogoUrl = default, string? AccentColor = default, string? WelcomeMessage = default, bool? IsActive = default);
public record UpdateStoreSlugRequest(string NewSlug);
public record UpdateProductVisibilityRequest(bool IsHidden);
public record StoreConfigurationPublicResponse(string Slug, string RestaurantName, System.Guid BranchId, string? BannerImageUrl, string? LogoUrl, string AccentColor, string? WelcomeMessage, bool IsActive);
public record StoreConfigurationSummaryResponse(System.Guid Id, System.Guid BranchId, string Slug, string AccentColor, bool IsActive);
/// <summary>
/// Unlike the public response, this carries the configuration Id and a list of hidden product Ids,
/// but no RestaurantName.
/// </summary>
public record StoreConfigurationDetailResponse(System.Guid Id, System.Guid BranchId, string Slug, string? BannerImageUrl, string? LogoUrl, string AccentColor, string? WelcomeMessage, bool IsActive, System.Collections.Generic.List<System.Guid> HiddenProductIds);
public record UploadImageResponse(string Url);
public record SubmitArcoRequest(string FullName, string Email, string RequestType, string Description);
public record ArcoRequestResponse(System.Guid Id, string Status, System.DateTime CreatedAt);
