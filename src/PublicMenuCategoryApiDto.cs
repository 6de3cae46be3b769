/*
 * Describes one menu category: an identifier, a display name and the products under it, kept in
 * whatever order the supplied list holds. A with-expression copies the Products reference rather
 * than the list itself, so the original and the copy share the same product instances.
 */
using System;
using System.Collections.Generic;

namespace RestaurantPlatform.Sdk.Generated
{
    #pragma warning disable CS8618
    #pragma warning disable CS8603
    #pragma warning disable CS8604
    #pragma warning disable CS8625

    internal record PublicMenuCategoryApiDto : System.IEquatable<PublicMenuCategoryApiDto>
    {
        public PublicMenuCategoryApiDto(System.Guid Id, string Name, System.Collections.Generic.IReadOnlyList<RestaurantPlatform.Sdk.Generated.PublicMenuProductApiDto> Products)
        {
            this.Id = Id;
            this.Name = Name;
            this.Products = Products;
        }

        /// <remarks>
        /// Required.
        /// </remarks>
        public System.Guid Id { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string Name { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public System.Collections.Generic.IReadOnlyList<RestaurantPlatform.Sdk.Generated.PublicMenuProductApiDto> Products { get; init; }

        /// <summary>
        /// Outputs follow constructor order, so var (id, name, products) = category yields the Guid
        /// first, then the name, then that same list instance.
        /// </summary>
        public void Deconstruct(out System.Guid Id, out string Name, out System.Collections.Generic.IReadOnlyList<RestaurantPlatform.Sdk.Generated.PublicMenuProductApiDto> Products)
        {
            Id = this.Id;
            Name = this.Name;
            Products = this.Products;
        }
    }
}
