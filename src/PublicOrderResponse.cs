/*
 * Record holding a public order's id, status text, total and estimated minutes.
 */
using System;

namespace RestaurantPlatform.Sdk.Generated;
public record PublicOrderResponse(Guid Id, string Status, decimal Total, int EstimatedMinutes);
