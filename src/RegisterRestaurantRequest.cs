/*
 * Gathers everything needed to register a restaurant in one call: owner account details, business
 * identity, the URL slug and a first branch with optional address and phone. Unlike the menu
 * records it is public, so code outside this assembly can construct it. All nine values go in
 * through one positional constructor, Deconstruct returns them in that same order, and a
 * with-expression can change a single field while copying the rest.
 */
using System;

namespace RestaurantPlatform.Sdk.Generated
{
    #pragma warning disable CS8618
    #pragma warning disable CS8603
    #pragma warning disable CS8604
    #pragma warning disable CS8625

    public record RegisterRestaurantRequest : System.IEquatable<RestaurantPlatform.Sdk.Generated.RegisterRestaurantRequest>
    {
        /// <summary>
        /// Seven string parameters are declared non-nullable and two nullable; with the nullable
        /// warnings switched off above, passing null to any of them still compiles and is stored as
        /// given.
        /// </summary>
        public RegisterRestaurantRequest(string OwnerName, string Email, string Password, string BusinessName, string RestaurantType, string Slug, string BranchName, string? BranchAddress, string? BranchPhone)
        {
            this.OwnerName = OwnerName;
            this.Email = Email;
            this.Password = Password;
            this.BusinessName = BusinessName;
            this.RestaurantType = RestaurantType;
            this.Slug = Slug;
            this.BranchName = BranchName;
            this.BranchAddress = BranchAddress;
            this.BranchPhone = BranchPhone;
        }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string OwnerName { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string Email { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string Password { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string BusinessName { get; init; }

        /// <summary>
        /// Required.
        /// </summary>
        /// <remarks>
        /// A String representing the required restaurant_type of the RegisterRestaurantRequest.
        /// </remarks>
        public string RestaurantType { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string Slug { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string BranchName { get; init; }

        public string? BranchAddress { get; init; }

        public string? BranchPhone { get; init; }

        /// <summary>
        /// The nine outputs match constructor order, so var (owner, email, _, business, type, slug,
        /// branch, address, phone) = request reads every field except the password, which the
        /// discard drops.
        /// </summary>
        public void Deconstruct(out string OwnerName, out string Email, out string Password, out string BusinessName, out string RestaurantType, out string Slug, out string BranchName, out string? BranchAddress, out string? BranchPhone)
        {
            OwnerName = this.OwnerName;
            Email = this.Email;
            Password = this.Password;
            BusinessName = this.BusinessName;
            RestaurantType = this.RestaurantType;
            Slug = this.Slug;
            BranchName = this.BranchName;
            BranchAddress = this.BranchAddress;
            BranchPhone = this.BranchPhone;
        }
    }
}
