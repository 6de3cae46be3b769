/*
 * One menu item record holds a price, an optional description and image, and an availability flag.
 */
using System;

namespace RestaurantPlatform.Sdk.Generated;
public record MenuItemResponse(Guid Id, string Name, string? Description, decimal Price, string? ImageUrl, bool IsAvailable);
