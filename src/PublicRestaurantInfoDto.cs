/*
 * Holds the public-facing restaurant details shown alongside a menu: a name plus an optional logo
 * link and address, fixed once built.
 */
using System;

namespace RestaurantPlatform.Sdk.Generated
{
    #pragma warning disable CS8618
    #pragma warning disable CS8603
    #pragma warning disable CS8604
    #pragma warning disable CS8625

    internal record PublicRestaurantInfoDto : System.IEquatable<PublicRestaurantInfoDto>
    {
        /// <summary>
        /// Only Name is declared non-nullable; LogoUrl and Address may be null, and the constructor
        /// checks none of the three.
        /// </summary>
        public PublicRestaurantInfoDto(string Name, string? LogoUrl, string? Address)
        {
            this.Name = Name;
            this.LogoUrl = LogoUrl;
            this.Address = Address;
        }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string Name { get; init; }

        public string? LogoUrl { get; init; }

        public string? Address { get; init; }

        public void Deconstruct(out string Name, out string? LogoUrl, out string? Address)
        {
            Name = this.Name;
            LogoUrl = this.LogoUrl;
            Address = this.Address;
        }
    }
}
