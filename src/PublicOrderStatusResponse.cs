/*
 * Record holding an order's status text, estimated minutes and its list of item records.
 */
using System;
using System.Collections.Generic;

namespace RestaurantPlatform.Sdk.Generated;
public record PublicOrderStatusResponse(Guid Id, string Status, int EstimatedMinutes, List<OrderItemResponse> Items);
