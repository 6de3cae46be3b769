/*
 * Returns the outcome of a registration: three new identifiers for restaurant, branch and user,
 * plus an access token and a refresh token. It is a public immutable record, read through
 * properties or deconstructed in constructor order.
 */
using System;

namespace RestaurantPlatform.Sdk.Generated
{
    #pragma warning disable CS8618
    #pragma warning disable CS8603
    #pragma warning disable CS8604
    #pragma warning disable CS8625

    /// <summary>
    /// Two responses are equal only when all five values match, with both token strings compared by
    /// ordinal content and the Guids by value.
    /// </summary>
    public record RegisterRestaurantResponse : System.IEquatable<RestaurantPlatform.Sdk.Generated.RegisterRestaurantResponse>
    {
        public RegisterRestaurantResponse(System.Guid RestaurantId, System.Guid BranchId, System.Guid UserId, string AccessToken, string RefreshToken)
        {
            this.RestaurantId = RestaurantId;
            this.BranchId = BranchId;
            this.UserId = UserId;
            this.AccessToken = AccessToken;
            this.RefreshToken = RefreshToken;
        }

        /// <remarks>
        /// Required.
        /// </remarks>
        public System.Guid RestaurantId { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public System.Guid BranchId { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public System.Guid UserId { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string AccessToken { get; init; }

        /// <remarks>
        /// Required.
        /// </remarks>
        public string RefreshToken { get; init; }

        /// <summary>
        /// Deconstruction lets callers split identifiers from tokens in one statement, for example
        /// var (restaurantId, branchId, userId, access, refresh) = response.
        /// </summary>
        public void Deconstruct(out System.Guid RestaurantId, out System.Guid BranchId, out System.Guid UserId, out string AccessToken, out string RefreshToken)
        {
            RestaurantId = this.RestaurantId;
            BranchId = this.BranchId;
            UserId = this.UserId;
            AccessToken = this.AccessToken;
            RefreshToken = this.RefreshToken;
        }
    }
}
