/*
 * Hosts the service in memory through WebApplicationFactory<Program> and wraps its HttpClient in
 * the generated SDK client. OnboardAsync registers a restaurant with a random slug and owner
 * e-mail. ProductAsync and PaidOrderAsync then build menu items and settled orders on a client the
 * test already holds.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using RestaurantPlatform.Sdk.Generated;

namespace RestaurantPlatform.Sdk.Tests;

/// <summary>
/// The stand-in service hosted in memory; each test signs up a restaurant of its own.
/// </summary>
public sealed class StandIn : WebApplicationFactory<Program>
{
    public RestaurantPlatformClient NewClient() => new(CreateClient());

    public async Task<(RestaurantPlatformClient Client, RegisterRestaurantResponse Restaurant, string Slug, string Email)> OnboardAsync()
    {
        var client = NewClient();
        // "r" plus ten hex digits of a new GUID gives an 11-character slug, so tests sharing one
        // host don't collide on slug or e-mail.
        var slug = "r" + Guid.NewGuid().ToString("N")[..10];
        var email = $"owner@{slug}.test";
        var restaurant = await client.RegisterRestaurantAsync(new RegisterRestaurantRequest(
            "Ana", email, "pw-1", "Fonda " + slug, "fonda", slug, "Centro", "Calle 1", "555"));
        return (client, restaurant, slug, email);
    }

    public static async Task<ProductResponse> ProductAsync(RestaurantPlatformClient client, string name, decimal price, string category = "Tacos")
    {
        // Reuses the first category already carrying that name and creates one only when none
        // matches, so repeated calls share one category.
        var c = (await client.GetCategoriesAsync()).FirstOrDefault(x => x.Name == category) ?? await client.CreateCategoryAsync(new CreateCategoryRequest(category));
        return await client.CreateProductAsync(new CreateProductRequest(name, price, c.Id));
    }

    public static async Task<OrderResponse> PaidOrderAsync(RestaurantPlatformClient client, Guid branchId, ProductResponse product, int quantity)
    {
        var order = await client.CreateOrderAsync(new CreateOrderRequest(branchId, "Mesa", "1"));
        await client.AddItemAsync(order.Id, new AddOrderItemRequest(product.Id, quantity));
        // The order is re-read after adding the item so that the payment carries its computed
        // Total. The order returned is this pre-payment copy, not a copy re-read after paying.
        order = await client.GetOrderAsync(order.Id);
        await client.PayOrderAsync(order.Id, new PayOrderRequest("cash", order.Total), Guid.NewGuid().ToString());
        return order;
    }
}
