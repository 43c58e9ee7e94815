// Stands in for the insurer's backend and the card gateway: starts them on FENSAREL_API (default http://127.0.0.1:5080/).
var url = Environment.GetEnvironmentVariable("FENSAREL_API");
FensarelApi.ApiHost.Start(string.IsNullOrEmpty(url) ? "http://127.0.0.1:5080/" : url).WaitForShutdown();
