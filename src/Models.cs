using System.Collections.Generic;
using System;


namespace RestaurantPlatform.Sdk.Generated
{
    public record PlatformMetricsResponse(int TotalRestaurants, int ActiveRestaurants, int TotalBranches, int TotalUsers, int OrdersToday, decimal RevenueToday, int OrdersThisMonth, decimal RevenueThisMonth);
    /// <summary>
    /// BranchName is null when not supplied.
    /// </summary>
    public record UserDto(Guid Id, string Name, string Email, string Role, Guid? BranchId, bool IsActive, string? BranchName = default);
    /// <summary>
    /// Record equality compares Data by list reference, so two pages holding separate lists are
    /// unequal.
    /// </summary>
    public record UserListResponse(List<UserDto> Data, Pagination Pagination);
    public record Pagination(int Page, int PageSize, int Total, int TotalPages, bool HasNextPage, bool HasPreviousPage);
}
