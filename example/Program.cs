// One pass through the SDK: onboard a restaurant, sign in, build a menu, take an order and pay it.
// Usage: dotnet run --project example -- http://127.0.0.1:5080
using RestaurantPlatform.Sdk.Generated;

// The server address comes from the first command-line argument, or the local address when none is
// given.
var url = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
var client = new RestaurantPlatformClient(new HttpClient { BaseAddress = new Uri(url) });

// Six characters of a fresh GUID's hex digits make the slug and owner email new on each run, so
// repeated runs against one server register a new restaurant instead of reusing taken ones.
var slug = "example-" + Guid.NewGuid().ToString("N")[..6];
var email = $"owner@{slug}.test";
var onboarded = await client.RegisterRestaurantAsync(new RegisterRestaurantRequest(
    "Ana Owner", email, "secret-1", "Taqueria Example", "taqueria", slug, "Centro", "Av. Juarez 1", null));
await client.LoginAsync(new LoginRequest(email, "secret-1"));

var category = await client.CreateCategoryAsync(new CreateCategoryRequest("Tacos"));
var product = await client.CreateProductAsync(new CreateProductRequest("Taco al pastor", 25m, category.Id));
var order = await client.CreateOrderAsync(new CreateOrderRequest(onboarded.BranchId, "Mesa", TableNumber: "4"));
// Three items at a price of 25 give this item a subtotal of 75.
await client.AddItemAsync(order.Id, new AddOrderItemRequest(product.Id, 3));
await client.PayOrderAsync(order.Id, new PayOrderRequest("cash", 87m), Guid.NewGuid().ToString());

// The order is read again after paying, so the printout shows the status, tax and totals the
// server now holds.
var paid = await client.GetOrderAsync(order.Id);
Console.WriteLine($"Order {paid.Id} ({paid.Status}), table {paid.TableNumber}");
foreach (var item in paid.Items)
    Console.WriteLine($"  {item.Quantity} x {item.ProductName} at {item.UnitPrice} = {item.Subtotal}");
Console.WriteLine($"Subtotal {paid.Subtotal}, tax {paid.Tax}, total {paid.Total}, paid by {paid.PaymentMethod}");
