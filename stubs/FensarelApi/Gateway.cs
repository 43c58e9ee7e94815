// Stands in for the card gateway (a billing service): decrypts and checks a charge, issues a reference, takes the OTP and answers
// verification "unpaid" unless a test sets Gateway.Paid.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace FensarelApi;

public record ChargeIn(string? PBFPubKey, string? client, string? alg);
public record CardDetails(string? PBFPubKey, string? cardno, string? cvv, string? amount, string? expiryyear, string? expirymonth, string? pin, string? email,
    string? txRef, string? device_fingerprint);
// GeneralOtpPage sends txref/SECKEY/otp, OtpPage transactionreference/publickey/pin.
public record OtpIn(string? txref, string? SECKEY, string? otp, string? transactionreference, string? publickey, string? pin);
public record VerifyIn(string? txref, string? SECKEY, string? normalize);
public record FlwMeta(string chargeResponse);
public record ChargeData(string flwRef, string status, decimal amount, FlwMeta flwMeta);
public record GatewayAnswer(string message, ChargeData? data);

public static class Gateway
{
    public static bool Paid;
    /// <summary>
    /// Charges stay only in this static dictionary, shared by every host the process starts and
    /// lost when it ends, whereas a real card gateway keeps its transactions.
    /// </summary>
    static readonly Dictionary<string, (string Public, string Secret, decimal Amount, string TxRef, bool Validated)> Charges = new();
    static readonly object Gate = new();

    // A card payment is confirmed when its charge was validated and the gateway answers paid.
    public static bool IsPaid(string? txRef)
    {
        lock (Gate) return Paid && Charges.Values.Any(c => c.TxRef == txRef && c.Validated);
    }

    public static void Map(WebApplication app, IConfigurationSection cfg)
    {
        var keys = cfg.GetSection("Keys").GetChildren().ToDictionary(k => k.Key, k => k.Value!);
        // A real gateway sends the cardholder a fresh one-time code for each charge, but
        // validation here accepts only the single code set in configuration, for every charge.
        var otp = cfg["Otp"];
        IResult Bad(HttpContext h, string message) => ApiHost.Phrase(h, message, Results.Json(new GatewayAnswer(message, null), statusCode: 400));

        app.MapPost("/gateway/charge", (ChargeIn c, HttpContext h) =>
        {
            if (c.PBFPubKey == null || !keys.TryGetValue(c.PBFPubKey, out var secret)) return Bad(h, "Invalid public key");
            if (c.alg != "3DES-24") return Bad(h, "Unsupported encryption");
            CardDetails? card;
            try { card = JsonSerializer.Deserialize<CardDetails>(Decrypt(Key(secret), c.client ?? "")); }
            catch (Exception) { return Bad(h, "Payment data could not be decrypted"); }
            var why = Check(card!, c.PBFPubKey);
            if (why != null) return Bad(h, why);
            var amount = decimal.Parse(card!.amount!, System.Globalization.CultureInfo.InvariantCulture);
            var flwRef = "FLW-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(6));
            lock (Gate) Charges[flwRef] = (c.PBFPubKey, secret, amount, card.txRef!, false);
            // No card network or bank is asked: any card that passes Check is taken, and the
            // answer is always pending with code 02 awaiting the OTP, unlike a real gateway.
            return Results.Json(new GatewayAnswer("V-COMP", new ChargeData(flwRef, "pending", amount,
                new FlwMeta("02"))));
        });

        app.MapPost("/gateway/validate", (OtpIn o, HttpContext h) =>
        {
            var flwRef = o.txref ?? o.transactionreference ?? "";
            var key = o.SECKEY ?? o.publickey;
            lock (Gate)
            {
                if (!Charges.TryGetValue(flwRef, out var ch)) return Bad(h, "Transaction not found");
                if (key != ch.Public && key != ch.Secret) return Bad(h, "Invalid key");
                if ((o.otp ?? o.pin) != otp) return Bad(h, "Invalid OTP");
                Charges[flwRef] = ch with { Validated = true };
                return Results.Json(new GatewayAnswer("Charge validated", new ChargeData(flwRef, "pending", ch.Amount, new FlwMeta("02"))));
            }
        });

        app.MapPost("/gateway/verify", (VerifyIn v, HttpContext h) =>
        {
            lock (Gate)
            {
                if (!Charges.TryGetValue(v.txref ?? "", out var ch)) return Bad(h, "Transaction not found");
                if (v.SECKEY != ch.Secret) return Bad(h, "Invalid secret key");
                return Paid && ch.Validated
                    ? Results.Json(new GatewayAnswer("Payment received", new ChargeData(v.txref!, "successful", ch.Amount, new FlwMeta("00"))))
                    : Results.Json(new GatewayAnswer("Payment not received: the transaction is unpaid", new ChargeData(v.txref!,
                        ch.Validated ? "pending" : "failed", ch.Amount, new FlwMeta("02"))));
            }
        });
    }

    static string? Check(CardDetails c, string pub)
    {
        var no = (c.cardno ?? "").Replace(" ", "");
        if (c.PBFPubKey != pub) return "Public key mismatch";
        if (no.Length is < 12 or > 19 || !no.All(char.IsDigit) || !Luhn(no)) return "Invalid card number";
        if (c.cvv is not { Length: 3 or 4 } || !c.cvv.All(char.IsDigit)) return "Invalid CVV";
        if (!int.TryParse(c.expirymonth, out var m) || m is < 1 or > 12 || !int.TryParse(c.expiryyear, out var y)) return "Invalid expiry date";
        if (y < 100) y += 2000;
        if (new DateTime(y, m, 1).AddMonths(1) <= DateTime.Today) return "Card has expired";
        if (c.pin is not { Length: 4 } || !c.pin.All(char.IsDigit)) return "Invalid card PIN";
        if (!decimal.TryParse(c.amount, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var a) || a <= 0) return "Invalid amount";
        if (string.IsNullOrEmpty(c.email) || string.IsNullOrEmpty(c.txRef)) return "Email and transaction reference are required";
        return null;
    }

    static bool Luhn(string no) =>
        no.Reverse().Select((ch, i) => { var d = ch - '0'; return i % 2 == 1 ? (d * 2 > 9 ? d * 2 - 9 : d * 2) : d; }).Sum() % 10 == 0;

    // The key the app derives from the secret key: its first 12 characters and the last 12 hex digits of its MD5.
    static string Key(string secret)
    {
        var md5 = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(secret))).ToLowerInvariant();
        return secret[..12] + md5[^12..];
    }

    static string Decrypt(string key, string data)
    {
        using var des = TripleDES.Create();
        des.Key = Encoding.UTF8.GetBytes(key);
        return Encoding.UTF8.GetString(des.DecryptEcb(Convert.FromBase64String(data), PaddingMode.PKCS7));
    }
}
