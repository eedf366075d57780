/*
 * Prints the description, tooltip and message texts of the scan-error codes given on the command
 * line: dotnet run --project example -- [--empty] [--culture NAME] CODE...
 */
using System.Globalization;

using AI.Localization;
using AI.Localization.Contracts;

using Microsoft.Extensions.Logging.Abstractions;

// The list is copied so that flags can be removed from it, leaving only the codes to print; Remove
// returns true only when "--empty" was given, and drops its first occurrence.
var codes = args.ToList();
// With --empty, every lookup goes through the shared EmptyLocalization.Instance; otherwise it goes
// through a new AppLocalization whose logger discards output.
ILocalization localization = codes.Remove("--empty") ? EmptyLocalization.Instance : new AppLocalization(NullLogger.Instance);
localization.LanguageChanged += (sender, e) => Console.WriteLine($"Culture changed to {localization.CurrentCulture.Name}");

var cultureIndex = codes.IndexOf("--culture");
// The flag counts only when a value follows it, so a trailing "--culture" stays in the list and is
// printed as if it were a code.
if (cultureIndex >= 0 && cultureIndex + 1 < codes.Count)
{
    var culture = codes[cultureIndex + 1];
    // The flag and its value are both removed so that neither is treated as a code.
    codes.RemoveRange(cultureIndex, 2);
    if (!localization.SetCulture(new CultureInfo(culture)))
    {
        Console.WriteLine($"Culture {culture} is refused");
    }
}

foreach (var code in codes)
{
    // Each code gets its own try, so an unknown code prints its error message and the loop goes
    // on. For "NoSuchCode", the code is printed and then the description throws, so the tooltip
    // and message lines are not reached.
    try
    {
        Console.WriteLine(code);
        Console.WriteLine($"  Description: {localization.GetScanErroDescriptionLocalization(code)}");
        Console.WriteLine($"  Tooltip: {localization.GetScanErrorHelpTextLocalization(code)}");
        Console.WriteLine($"  Message: {localization.GetScanErrorMessageLocalization(code)}");
    }
    catch (ArgumentException exception)
    {
        Console.WriteLine($"  {exception.Message}");
    }
}
