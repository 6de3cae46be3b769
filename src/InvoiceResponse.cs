/*
 * Immutable records carry invoice data: the issued invoice's amounts and links, and the tax
 * details needed to request one.
 */
using System;

namespace RestaurantPlatform.Sdk.Generated;
public record InvoiceResponse(Guid Id, Guid OrderId, string? Uuid, string? Folio, string? Serie, decimal Subtotal, decimal Iva, decimal Total, string? XmlUrl, string? PdfUrl, DateTime TimedAt, string Status);

public record CreateInvoiceRequest(Guid OrderId, string Rfc, string LegalName, string TaxRegime, string PostalCode);
