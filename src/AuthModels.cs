namespace RestaurantPlatform.Sdk.Generated;

public record LoginRequest(string Email, string Password);
/// <summary>
/// The access token is sent as a bearer token on every later call; the refresh token renews it.
/// </summary>
public record LoginResponse(string AccessToken, string RefreshToken, UserDto User);
public record RefreshTokenRequest(string RefreshToken);
public record ChangePasswordRequest(string CurrentPassword, string NewPassword);
public record SwitchBranchRequest(Guid BranchId);
/// <summary>
/// The new access token carries the branch switched to.
/// </summary>
public record SwitchBranchResponse(string AccessToken, Guid BranchId, string BranchName);
public record VerifyCredentialsRequest(string Email, string Password);
/// <summary>
/// VerificationToken is what ReopenOrderRequest and RefundOrderRequest carry.
/// </summary>
public record VerifyCredentialsResponse(string VerificationToken);
public record RegisterRequest(string Name, string Email, string Password, string? Phone = null);
public record RegisterResponse(RegisterUserDto User, string AccessToken, string RefreshToken);
