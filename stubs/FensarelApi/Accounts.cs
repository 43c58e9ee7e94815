// Stands in for the insurer's backend: accounts (sign-up, sign-in, profile photo), notifications and brochure requests.
namespace FensarelApi;

public record LoginIn(string? Email, string? Password, string? Pin);
public record SignUpIn(string? Email, string? FirstName, string? LastName, string? MiddleName, string? DateOfBirth, string? Password, string? PasswordConfirmation);
public record ClientInfo(string MobileNumber);
public record ClientPolicy(string PolicyNo, string premium, string coverFrom, string coverTo, string Product, string? RegNo, string Telephone, ClientInfo client);
public record LoginData(string? AgentCode, string? AgentName, string FirstName, string LastName, string UserId, List<ClientPolicy> Policies);
public record LoginRes(string responseCode, string message, LoginData? data);
public record BrochureIn(string? Name, string? Phone, string? Email, string? Category, string? Data);

public static class Accounts
{
    public static void Map(WebApplication app, RouteGroupBuilder api, Store s)
    {
        // One login for the three pages that send {email, pin}, {email, password} and {Email, Password}.
        app.MapPost("/account/login", (LoginIn l) => { lock (s.Gate) return Results.Json(Login(s, l.Email, l.Password ?? l.Pin)); });

        app.MapPost("/account/signup", (SignUpIn u) =>
        {
            lock (s.Gate)
            {
                string? why = string.IsNullOrWhiteSpace(u.Email) || !u.Email.Contains('@') ? "A valid email address is required"
                    : string.IsNullOrWhiteSpace(u.FirstName) || string.IsNullOrWhiteSpace(u.LastName) ? "First and last name are required"
                    : string.IsNullOrEmpty(u.Password) || u.Password.Length < 4 ? "Password must have at least 4 characters"
                    : u.Password != u.PasswordConfirmation ? "Passwords do not match"
                    : Store.Age(u.DateOfBirth) is not int a || a < 18 ? "You must be at least 18 years old"
                    : s.Users.ContainsKey(u.Email.Trim()) ? "An account with this email already exists" : null;
                if (why != null) return Results.Json(new LoginRes("01", why, null));
                var user = new User(u.Email!.Trim(), u.FirstName!.Trim(), u.LastName!.Trim(), u.Password!, $"U{s.Next():D5}", null);
                s.Users[user.Email] = user;
                s.Notify($"Welcome {user.FirstName}, your account was created.");
                return Results.Json(new LoginRes("00", "Sign up successful", Data(s, user)));
            }
        });

        api.MapPost("/ProfilePhoto", async (HttpContext c, HttpRequest r) =>
        {
            var parts = await ApiHost.Parts(r);
            lock (s.Gate)
            {
                if (parts.Count == 0) return ApiHost.Fail(c, 400, "No photo received");
                foreach (var (key, _, file) in parts)
                {
                    if (!s.Users.ContainsKey(key)) return ApiHost.Fail(c, 404, "Account not found");
                    s.Save(key, "profile", file);
                }
                return Results.Ok();
            }
        });
        // The dashboard sends the email with every "." written as "~".
        api.MapGet("/ProfilePhoto/{email}", (string email) =>
        {
            lock (s.Gate) return Results.Json(s.DocsOf(email.Replace('~', '.')).GetValueOrDefault("profile"));
        });
        app.MapGet("/ProfileImage/{file}", (string file, HttpContext c) =>
        {
            lock (s.Gate)
                return s.Files.TryGetValue(file, out var u) ? Results.File(u.Bytes, u.ContentType ?? "application/octet-stream") : ApiHost.Fail(c, 404, "Image not found");
        });

        api.MapGet("/Notification", () => { lock (s.Gate) return Results.Json(Enumerable.Reverse(s.Notices).ToList()); });

        api.MapPost("/RequestBrochure", (BrochureIn b, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (string.IsNullOrWhiteSpace(b.Email) || string.IsNullOrWhiteSpace(b.Name)) return ApiHost.Fail(c, 400, "Name and email are required");
                if (b.Category is not ("Savings" or "Life" or "Motor" or "Travel")) return ApiHost.Fail(c, 400, "Unknown brochure category");
                if (string.IsNullOrEmpty(b.Data) || !b.Data.All(Uri.IsHexDigit)) return ApiHost.Fail(c, 400, "Device not recognised");
                s.Brochures.Add(b);
                s.Notify($"The {b.Category} brochure was sent to {b.Email.Trim()}.");
                return Results.Ok();
            }
        });
    }

    public static LoginRes Login(Store s, string? email, string? password) =>
        email != null && s.Users.TryGetValue(email.Trim(), out var u) && u.Password == password
            ? new LoginRes("00", "Login successful", Data(s, u))
            : new LoginRes("01", "Invalid email or password", null);

    static LoginData Data(Store s, User u) => new(u.AgentCode, u.AgentCode == null ? null : $"{u.FirstName} {u.LastName}", u.FirstName, u.LastName, u.UserId,
        s.Policies.Where(p => u.AgentCode != null ? p.AgentCode == u.AgentCode : Store.Key(p.Email) == Store.Key(u.Email))
            .Select(p => new ClientPolicy(p.PolicyNo, Store.Whole(p.Premium), Store.Day(p.From), Store.Day(p.To), p.Product, p.RegNo, p.Telephone, new ClientInfo(p.Telephone)))
            .ToList());
}
