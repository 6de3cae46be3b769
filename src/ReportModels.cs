namespace RestaurantPlatform.Sdk.Generated;

public record CashRegisterOpenRequest(Guid BranchId, decimal OpeningAmount);
/// <summary>
/// Id is the string that CloseCashRegisterAsync takes.
/// </summary>
public record CashRegisterResponse(string Id, Guid BranchId, string Status, decimal OpeningAmount, DateTime OpenedAt);
public record CloseCashRegisterRequest(decimal CountedAmount, string? Notes = null);
/// <summary>
/// ExpectedAmount is the opening amount plus the sales paid while the register was open.
/// </summary>
public record CashRegisterCloseResponse(string RegisterId, decimal OpeningAmount, decimal SalesTotal, decimal ExpectedAmount, decimal CountedAmount, decimal Difference, DateTime ClosedAt);
public record CashRegisterClosingResponse(string RegisterId, Guid BranchId, DateTime OpenedAt, DateTime ClosedAt, decimal SalesTotal, decimal CountedAmount, decimal Difference);

public record SalesReportResponse(Guid BranchId, DateTime From, DateTime To, int OrderCount, decimal TotalSales, decimal AverageTicket);
