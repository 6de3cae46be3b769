/*
 * Immutable user registration record; Phone and Role default to null when omitted.
 */
namespace RestaurantPlatform.Sdk.Generated
{
    public record RegisterUserDto(string Id, string Name, string Email, string? Phone = null, string? Role = null);
}
