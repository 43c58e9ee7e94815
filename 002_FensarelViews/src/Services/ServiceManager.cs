/*
 * Gathers the app's fixed configuration and lookups: backend endpoints built from a configurable
 * base address, the card gateway keys, picker lists, tables of areas, vehicles and products, and
 * helpers for amounts, quotes, claim status and a customer saved on the device. Every
 * list-returning method builds a new list on each call. GetProductDetail and GetThirdPartyProduct,
 * however, return the shared table objects themselves, so changing one changes it for every
 * caller. Instances have no state of their own apart from two number fields; everything else is
 * static or constant.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fensarel.Models;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Fensarel.Services
{
    /// <summary>
    /// The backend's addresses and keys, the app's fixed lists and its small rules.
    /// </summary>
    public class ServiceManager
    {
        // The backend's base address comes from the FENSAREL_API setting, read on each use.
        static string Api
        {
            get
            {
                var setting = Environment.GetEnvironmentVariable("FENSAREL_API");
                // The setting is used only when it is not empty. Trailing slashes are cut and
                // exactly one is added, so a value ending in no slash or in several ends in one.
                return (string.IsNullOrEmpty(setting) ? "http://127.0.0.1:5080/" : setting).TrimEnd('/') + "/";
            }
        }

        /// <summary>
        /// Every endpoint is recomputed from Api on each access, so all of them follow the same
        /// base; _url differs from _baseUrl only by the "api/" segment.
        /// </summary>
        public static string _url => Api + "api/";
        public static string _baseUrl => Api;
        public static string _agentLoginUrl => Api + "account/login";
        public static string _clientSignUp => Api + "account/signup";
        public static string _statementUrl => Api + "account/statement";
        public static string _lifeCalculatorUrl => Api + "life/calculator";
        public static string _paymentUrl => Api + "gateway/charge";
        public static string _paymentValidationUrl => Api + "gateway/validate";
        public static string _paymentVerification => Api + "gateway/verify";

        // Nigerian mobile numbers: 0 or +234, then 7, 8 or 9, then 0 or 1, then eight digits.
        public static readonly string _gsmValidator = @"^(\+234|0)[789][01]\d{8}$";

        // The card gateway's keys for this app's two merchant accounts.
        public static readonly string _publicKeyLifePolicy = "LIFE-PUBK-5e1c0a7d93b24f68";
        /// <summary>
        /// RavePaymentDataEncryption.GetEncryptionKey takes the first 12 characters of the secret
        /// it is given, so a secret used there needs at least 12 characters.
        /// </summary>
        public static readonly string _secretKeyLifePolicy = "LIFE-SECK-a94f2c61d08e7b35";
        public static readonly string _publicKeyNonLifePolicy = "MOTOR-PUBK-2b7e9f41c6d3a580";
        public static readonly string _secretKeyNonLifePolicy = "MOTOR-SECK-e03d8a5f7c2b9146";

        public static readonly string DigipassActionSalt = "brochure-request";

        // Card charges are sent in naira, the unit the app shows.
        public static readonly decimal _divisor = 1;

        public int _thirdParty = 2;
        public double _minimumVehicleValue = 500000;

        /// <summary>
        /// AutoAdd writes and AutoFill reads the customer under this one key in
        /// Application.Current.Properties.
        /// </summary>
        const string CustomerKey = "customer";

        /// <summary>
        /// Maps each state name to its LGA names; GetLgaByState and StateLGAs both read from it.
        /// </summary>
        static readonly Dictionary<string, string[]> Lgas = new Dictionary<string, string[]>
        {
            ["Lagos"] = new[] { "Alimosho", "Eti-Osa", "Ikeja", "Lagos Island", "Surulere" },
            ["Federal Capital Territory"] = new[] { "Abuja Municipal", "Bwari", "Gwagwalada", "Kuje" },
            ["Rivers"] = new[] { "Eleme", "Obio/Akpor", "Port Harcourt" },
            ["Oyo"] = new[] { "Ibadan North", "Ibadan South-West", "Ogbomosho North" },
            ["Kano"] = new[] { "Fagge", "Kano Municipal", "Nassarawa" },
            ["Enugu"] = new[] { "Enugu North", "Enugu South", "Nsukka" }
        };

        /// <summary>
        /// Maps each make to its models; GetMakes lists the keys, and GetModelsByMake lists the
        /// models for one key.
        /// </summary>
        static readonly Dictionary<string, string[]> MakeModels = new Dictionary<string, string[]>
        {
            ["Toyota"] = new[] { "Camry", "Corolla", "Highlander", "Hilux" },
            ["Honda"] = new[] { "Accord", "Civic", "CR-V" },
            ["Nissan"] = new[] { "Altima", "Sentra", "Pathfinder" },
            ["Hyundai"] = new[] { "Elantra", "Sonata", "Tucson" },
            ["Mercedes-Benz"] = new[] { "C-Class", "E-Class", "GLK" }
        };

        /// <summary>
        /// Three vehicle sizes with their third party prices; GetVehicleSizes lists the sizes, and
        /// GetThirdPartyProduct finds an entry by exact size text.
        /// </summary>
        static readonly ThirdPartyProduct[] ThirdPartyProducts =
        {
            new ThirdPartyProduct { VehicleSize = "Private Car", Price = 15000, ImagePath = "Fensarel.Images.size_car.png" },
            new ThirdPartyProduct { VehicleSize = "Bus", Price = 20000, ImagePath = "Fensarel.Images.size_bus.png" },
            new ThirdPartyProduct { VehicleSize = "Truck", Price = 100000, ImagePath = "Fensarel.Images.size_truck.png" }
        };

        /// <summary>
        /// Order matters. The first six entries are life products and the last four non-life:
        /// GetLifeProducts takes the first five, and GetLifeAcronym's array follows these same six
        /// positions.
        /// </summary>
        static readonly ProductDetail[] Products =
        {
            Life("Target Savings Plan", "Save towards a goal with a fixed sum assured of 500,000.", "Your savings earn interest and are paid out with life cover."),
            Life("Whole Life Plan", "Life cover for the whole of your life.", "The sum assured is paid to your family."),
            Life("Term Assurance Plan", "Life cover for a term you choose.", "Low premiums for high cover."),
            Life("Funeral Plan", "Pays funeral costs quickly.", "Choose the sum assured; no medical checks."),
            Life("Education Savings Plan", "Save for your children's education.", "School fees are paid even if you are not there."),
            Life("Fensarel Instant Plan", "Life cover bought in minutes.", "The premium is 1% of the sum assured."),
            NonLife("Motor Premium", "Comprehensive cover for your vehicle.", "Accidental damage, theft, fire and third party."),
            NonLife("Motor Classic", "Cover for theft, fire and third party.", "A lower premium than Premium cover."),
            NonLife("Motor Third Party", "The cover the law requires.", "Damage or injury you cause to others."),
            NonLife("Travel", "Medical and travel cover abroad.", "Lost luggage, delays and emergencies.")
        };

        /// <summary>
        /// Life and NonLife differ only in the image file they set, so every product of a kind
        /// shares one image.
        /// </summary>
        static ProductDetail Life(string name, params string[] description) =>
            new ProductDetail { ProductName = name, ImageTitle = "title_whole_life.jpg", ProductDescription = description.ToList() };

        static ProductDetail NonLife(string name, params string[] description) =>
            new ProductDetail { ProductName = name, ImageTitle = "products_bunny_power.png", ProductDescription = description.ToList() };

        public static List<string> GetTitles() => new List<string> { "Mr", "Mrs", "Miss", "Ms", "Dr", "Chief", "Prof" };

        public static List<string> GetBanks() => new List<string> { "Access Bank", "First Bank", "GTBank", "UBA", "Union Bank", "Zenith Bank" };

        public static List<string> GetCountries() => new List<string> { "China", "Ghana", "Schengen Area", "South Africa", "United Arab Emirates", "United Kingdom", "United States" };

        public static List<string> GetEipSumAssured() => new List<string> { "500,000", "1,000,000", "2,000,000", "5,000,000" };

        public static List<string> GetInspectionMethod() => new List<string> { "Photos", "Video" };

        /// <summary>
        /// Item i stands for paying in i + 1 instalments, the index GetInstallment takes.
        /// </summary>
        public static List<string> GetInstallments() => new List<string> { "One Installment", "Two Installments", "Three Installments", "Four Installments" };

        // Product id = index + 1; the two savings plans are at 0 and 4.
        public static List<string> GetLifeProducts() => Products.Take(5).Select(p => p.ProductName).ToList();

        public static List<string> GetMaritalStatus() => new List<string> { "Single", "Married", "Divorced", "Widowed" };

        public static List<string> GetPaymentFrequency() => new List<string> { "Monthly", "Semi-Annual", "Quarterly", "Annual", "Single" };

        public static List<string> GetPreferredCorrespondence() => new List<string> { "Email", "SMS", "Post" };

        public static List<string> GetPurposeOfTravel() => new List<string> { "Business", "Tourism", "Study", "Medical", "Other" };

        /// <summary>
        /// productId counts from 1: 1 gives "TSP" and 6 gives "FIP"; 0, a negative id or one above
        /// 6 throws IndexOutOfRangeException.
        /// </summary>
        public static string GetLifeAcronym(int productId) => new[] { "TSP", "WLP", "TAP", "FNP", "ESP", "FIP" }[productId - 1];

        /// <summary>
        /// Needs an exact match with one of the ten product names; an unknown name makes First
        /// throw InvalidOperationException.
        /// </summary>
        public static ProductDetail GetProductDetail(string name) => Products.First(p => p.ProductName == name);

        /// <summary>
        /// 0 gives Pending, 1 Approved and 2 Declined; any other number, negative ones included,
        /// gives Unknown.
        /// </summary>
        public static string ClaimsStatus(int approvalStatus)
        {
            switch (approvalStatus)
            {
                case 0: return "Pending";
                case 1: return "Approved";
                case 2: return "Declined";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Instance form of ClaimsStatus, giving the same text for the same number.
        /// </summary>
        public string GetApprovalStatus(int approvalStatus) => ClaimsStatus(approvalStatus);

        /// <summary>
        /// Keeps the customer on the device so the next form can be filled from it.
        /// </summary>
        public void AutoAdd(Customer customer)
        {
            // Stored as a JSON string, so AutoFill must deserialize it; a later call replaces the
            // earlier customer.
            Application.Current.Properties[CustomerKey] = JsonConvert.SerializeObject(customer);
            // Persists Properties beyond this session; the returned task is not awaited, so
            // AutoAdd returns while the save continues, though the value is already in Properties
            // for this run.
            Application.Current.SavePropertiesAsync();
        }

        public Customer AutoFill()
        {
            // Gives null when no customer was saved, so callers check before filling a form.
            return Application.Current.Properties.TryGetValue(CustomerKey, out var saved)
                ? JsonConvert.DeserializeObject<Customer>((string)saved)
                : null;
        }

        /// <summary>
        /// Reads an amount as the pages show it: "#12,345", "=N=1,000.50", "500,000" or plain digits.
        /// </summary>
        public decimal ConvertToDecimal(string amount)
        {
            // Strips "=N=", "#" and surrounding spaces, then parses with NumberStyles.Number in
            // the current culture. Where commas group and a dot marks decimals, "=N=1,000.50"
            // becomes 1000.50 and "#12,345" becomes 12345. Text that is still not a number throws
            // FormatException, and a null amount throws before parsing.
            return decimal.Parse(amount.Replace("=N=", "").Replace("#", "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A new map from colour name to Xamarin.Forms colour on each call; "Grey" maps to
        /// Color.Gray.
        /// </summary>
        public Dictionary<string, Color> GetColours() => new Dictionary<string, Color>
        {
            ["Black"] = Color.Black,
            ["White"] = Color.White,
            ["Silver"] = Color.Silver,
            ["Grey"] = Color.Gray,
            ["Red"] = Color.Red,
            ["Blue"] = Color.Blue,
            ["Green"] = Color.Green,
            ["Gold"] = Color.Gold
        };

        public List<string> GetGender() => new List<string> { "Male", "Female" };

        /// <summary>
        /// The quote for paying in index + 1 instalments: "fees" for one payment (and for third
        /// party, which is paid at once), else "fees (premium)" with each instalment's fee and the
        /// whole premium.
        /// </summary>
        public string GetInstallment(Installments installments, int index, string product)
        {
            // Example with Totals [10000, 10400, 10800]: index 0 gives "10,000", in a culture that
            // groups with commas. The "3rd Party" product always shows Totals[0], whatever index
            // is chosen.
            if (index == 0 || product == "3rd Party")
                return installments.Totals[0].ToString("#,##0.##");

            var total = installments.Totals[index];
            // With index 2 and total 10800, each of the three instalments is 3600, shown as "3,600
            // (10,800)"; with a total of 10000, the share 3333.33… shows as "3,333.33". An index
            // at or beyond Totals' count throws ArgumentOutOfRangeException.
            return (total / (index + 1)).ToString("#,##0.##") + " (" + total.ToString("#,##0.##") + ")";
        }

        /// <summary>
        /// A state not in the table gives an empty list; a null state makes TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        public List<string> GetLgaByState(string state) =>
            Lgas.TryGetValue(state, out var lgas) ? lgas.ToList() : new List<string>();

        public List<string> GetMakes() => MakeModels.Keys.ToList();

        public List<string> GetModelsByMake(string make) =>
            MakeModels.TryGetValue(make, out var models) ? models.ToList() : new List<string>();

        /// <summary>
        /// GetInstallment compares the product against "3rd Party", so this text must match
        /// exactly.
        /// </summary>
        public List<string> GetMotorProducts() => new List<string> { "Premium", "Classic", "3rd Party" };

        public List<string> GetPaymentModes() => new List<string> { "Card", "Bank Transfer", "Bank Deposit" };

        public List<string> GetUsage() => new List<string> { "Private", "Commercial" };

        /// <summary>
        /// The sizes come from ThirdPartyProducts, so each one returned can be passed to
        /// GetThirdPartyProduct.
        /// </summary>
        public List<string> GetVehicleSizes() => ThirdPartyProducts.Select(p => p.VehicleSize).ToList();

        /// <summary>
        /// Flattens the state table into one StateLGA per area, 21 in all.
        /// </summary>
        public List<StateLGA> StateLGAs() =>
            Lgas.SelectMany(s => s.Value.Select(lga => new StateLGA { State = s.Key, LGA = lga })).ToList();

        /// <summary>
        /// A size not in the table makes First throw InvalidOperationException.
        /// </summary>
        public ThirdPartyProduct GetThirdPartyProduct(string vehicleSize) =>
            ThirdPartyProducts.First(p => p.VehicleSize == vehicleSize);
    }
}
