/*
 * Console demo that waits up to 3000 for the library to report Ready and exits printing the status
 * otherwise, then applies movie presets, switches usage mode, sets and nudges brightness and
 * contrast, and prints both levels before and after a color reset.
 */
using System;
using static Evritra.OnekeyTheater.OnekeyTheaterLibrary;

var status = CheckLibraryReady(3000);
if (status != LibraryStatus.Ready)
{
    Console.WriteLine($"Library not ready: {status}");
    return;
}
Console.WriteLine($"Display movie: {SetDisplayEffectMovie(true)}");
Console.WriteLine($"Acoustic movie: {SetAcousticEffectMovie(true)}");
Console.WriteLine($"Switch usage mode: {SwitchUsageMode(true)}, mode now {GetCurrentUsageMode()}");
Console.WriteLine($"Set brightness 60: {SetBrightness(60)}, contrast 40: {SetContrast(40)}");
Console.WriteLine($"Brightness up 10: {IncreaseBrightness(10)}, down 5: {DecreaseBrightness(5)}");
Console.WriteLine($"Contrast up 10: {IncreaseContrast(10)}, down 5: {DecreaseContrast(5)}");
Show();
Console.WriteLine($"Reset: {ResetColorEffect()}");
Show();

// A local function, so the calls above can use it before its declaration.
static void Show() => Console.WriteLine($"Brightness {GetCurrentBrightness()}, contrast {GetCurrentContrast()}");
