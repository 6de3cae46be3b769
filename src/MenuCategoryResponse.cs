/*
 * A menu category record pairs a name with its list of item records.
 */
using System;
using System.Collections.Generic;

namespace RestaurantPlatform.Sdk.Generated;
public record MenuCategoryResponse(Guid Id, string Name, List<MenuItemResponse> Products);
