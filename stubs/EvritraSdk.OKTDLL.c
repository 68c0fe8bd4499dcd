/* Stand-in for the device SDK EvritraSdk.OKTDLL.dll, which drives a display and its sound
   and can't be had here. It keeps the device's state in memory, and a line on stderr stands
   in for the on-screen display. A C int carries each bool and enum. */
#include <stdio.h>

static int mode, brightness = 50, contrast = 50;

static int osd(int show, const char *what)
{
    if (show) fprintf(stderr, "OSD: %s\n", what);
    return 1;
}

static int set(int *value, int v)
{
    if (v < 0 || v > 100) return 0;
    *value = v;
    return 1;
}

static int step(int *value, int n)
{
    int v = *value + n;
    *value = v < 0 ? 0 : v > 100 ? 100 : v;
    return 1;
}

int SetDisplayEffectMovie(int show) { return osd(show, "display movie"); }
int SetDisplayEffectPhoto(int show) { return osd(show, "display photo"); }
int SetDisplayEffectNormal(int show) { return osd(show, "display normal"); }
int SetAcousticEffectMovie(int show) { return osd(show, "acoustic movie"); }
int SetAcousticEffectMusic(int show) { return osd(show, "acoustic music"); }
int SetAcousticEffectNormal(int show) { return osd(show, "acoustic normal"); }

/* Normal, movie, intelligent, then back to normal: MODE_MAX is the count, not a mode. */
int GetCurrentUsageMode(void) { return mode; }
int SwitchUsageMode(int show) { mode = (mode + 1) % 3; return osd(show, "usage mode"); }
int CheckLibraryReady(int timeoutMs) { return 0; }

int GetCurrentBrightness(void) { return brightness; }
int GetCurrentContrast(void) { return contrast; }
int SetBrightness(int v) { return set(&brightness, v); }
int SetContrast(int v) { return set(&contrast, v); }
int ResetColorEffect(void) { brightness = contrast = 50; return 1; }
int IncreaseBrightness(int n) { return step(&brightness, n); }
int DecreaseBrightness(int n) { return step(&brightness, -n); }
int IncreaseContrast(int n) { return step(&contrast, n); }
int DecreaseContrast(int n) { return step(&contrast, -n); }
int ChangeDisplayBrightByOneTrigger(int up) { return step(&brightness, up ? 10 : -10); }
int ChangeDisplayContrastByOneTrigger(int up) { return step(&contrast, up ? 10 : -10); }
