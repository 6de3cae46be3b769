/*
 * Immutable positional records shaping request and response bodies for users, tenants, plans,
 * permissions and metrics; list responses pair a data list with the shared Pagination record, and
 * none validate their values.
 */
using System.Collections.Generic;
using System;


namespace RestaurantPlatform.Sdk.Generated
{
    public record PlatformMetricsResponse(int TotalRestaurants, int ActiveRestaurants, int TotalBranches, int TotalUsers, int OrdersToday, decimal RevenueToday, int OrdersThisMonth, decimal RevenueThisMonth);
    /// <summary>
    /// BranchId and BranchName may be null, so a user need not belong to a branch.
    /// </summary>
    public record UserDto(Guid Id, string Name, string Email, string Role, Guid? BranchId, bool IsActive, string? BranchName = default);
    public record UserListResponse(List<UserDto> Data, Pagination Pagination);
    /// <summary>
    /// The flags are stored as given, not derived from Page and TotalPages.
    /// </summary>
    public record Pagination(int Page, int PageSize, int Total, int TotalPages, bool HasNextPage, bool HasPreviousPage);
    public record CreateUserRequest(string Name, string Email, string Password, string Role, Guid? BranchId = default);
    public record UpdateUserRequest(string Name, string Email, Guid? BranchId = default);
    public record UpdateUserRoleRequest(string Role);
    public record UpdateProfileRequest(string Name, string Email);
    public record GetAllRestaurantsResponse(List<RestaurantTenantListItem> Data, Pagination Pagination);
    public record CreateRestaurantTenantRequest(string Name, string Plan, string? Rfc = default);
    public record ChangePlanRequest(string Plan);
    /// <summary>
    /// Role name to permission name to whether it is allowed, for the entries that were set.
    /// </summary>
    public record PermissionsListResponse(Dictionary<string, Dictionary<string, bool>> Permissions);
    /// <summary>
    /// Only the flag; the role and permission it targets are not in this body.
    /// </summary>
    public record SetPermissionRequest(bool IsAllowed);
}
