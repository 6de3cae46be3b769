/*
 * Holds a public menu as one immutable value: restaurant details plus an ordered list of
 * categories, each nesting its own products. Callers build it through the constructor, read it
 * through init-only properties or positional deconstruction, and derive changed copies with a
 * with-expression.
 */
using System;
using System.Collections.Generic;

namespace RestaurantPlatform.Sdk.Generated
{
    #pragma warning disable CS8618
    #pragma warning disable CS8603
    #pragma warning disable CS8604
    #pragma warning disable CS8625

    /// <summary>
    /// Value equality compares Restaurant by its own record equality but Categories through the
    /// list's Equals, so two responses built from separate but identical List instances are not
    /// equal.
    /// </summary>
    internal record PublicMenuApiResponse : System.IEquatable<PublicMenuApiResponse>
    {
        public PublicMenuApiResponse(RestaurantPlatform.Sdk.Generated.PublicRestaurantInfoDto Restaurant, System.Collections.Generic.IReadOnlyList<RestaurantPlatform.Sdk.Generated.PublicMenuCategoryApiDto> Categories)
        {
            this.Restaurant = Restaurant;
            this.Categories = Categories;
        }

        /// <remarks>
        /// Required.
        /// </remarks>
        public RestaurantPlatform.Sdk.Generated.PublicRestaurantInfoDto Restaurant { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public System.Collections.Generic.IReadOnlyList<RestaurantPlatform.Sdk.Generated.PublicMenuCategoryApiDto> Categories { get; init; }

        public void Deconstruct(out RestaurantPlatform.Sdk.Generated.PublicRestaurantInfoDto Restaurant, out System.Collections.Generic.IReadOnlyList<RestaurantPlatform.Sdk.Generated.PublicMenuCategoryApiDto> Categories)
        {
            Restaurant = this.Restaurant;
            Categories = this.Categories;
        }
    }
}
