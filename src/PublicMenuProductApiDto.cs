/*
 * Carries one menu product for public display: identity, name, optional description and image
 * link, price, availability flag and optional preparation time. All seven values are set once
 * through the constructor or an initializer and are afterwards only read, copied with a
 * with-expression, or deconstructed in constructor order.
 */
using System;

namespace RestaurantPlatform.Sdk.Generated
{
    #pragma warning disable CS8618
    #pragma warning disable CS8603
    #pragma warning disable CS8604
    #pragma warning disable CS8625

    internal record PublicMenuProductApiDto : System.IEquatable<PublicMenuProductApiDto>
    {
        public PublicMenuProductApiDto(System.Guid Id, string Name, string? Description, decimal Price, string? ImageUrl, bool IsAvailable, int? PreparationTimeMinutes)
        {
            this.Id = Id;
            this.Name = Name;
            this.Description = Description;
            // Price is decimal, so a value such as 12.90 is stored exactly and two records built
            // with 12.90m compare equal with no binary rounding drift.
            this.Price = Price;
            this.ImageUrl = ImageUrl;
            this.IsAvailable = IsAvailable;
            this.PreparationTimeMinutes = PreparationTimeMinutes;
        }

        /// <remarks>
        /// Required.
        /// </remarks>
        public System.Guid Id { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string Name { get; init; }

        public string? Description { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public decimal Price { get; init; }

        public string? ImageUrl { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public bool IsAvailable { get; init; }

        /// <summary>
        /// Null and zero are distinct here: a product with null minutes is not equal to an
        /// otherwise identical one with 0, so null stands for no value given rather than an instant
        /// item.
        /// </summary>
        public int? PreparationTimeMinutes { get; init; }

        public void Deconstruct(out System.Guid Id, out string Name, out string? Description, out decimal Price, out string? ImageUrl, out bool IsAvailable, out int? PreparationTimeMinutes)
        {
            Id = this.Id;
            Name = this.Name;
            Description = this.Description;
            Price = this.Price;
            ImageUrl = this.ImageUrl;
            IsAvailable = this.IsAvailable;
            PreparationTimeMinutes = this.PreparationTimeMinutes;
        }
    }
}
