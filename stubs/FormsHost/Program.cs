// Stand-in for the phone: starts the app and drives it with commands read from stdin, one a line.
using FormsHost;

var phone = Phone.Start();
bool piped = Console.IsInputRedirected;
int failures = 0;
Console.Write(phone.Screen);
for (string line; (piped || Prompt()) && (line = Console.ReadLine()?.Trim()) != null && line != "quit";)
{
    if (line.Length == 0 || line.StartsWith('#')) continue;
    if (piped) Console.WriteLine("> " + line);
    try { var screen = phone.Do(line); Console.Write(line.StartsWith("expect") ? "ok\n" : screen); }
    catch (Exception e) { failures++; Console.WriteLine("! " + e.Message); }
}
return piped && failures > 0 ? 1 : 0;

static bool Prompt() { Console.Write("> "); return true; }
