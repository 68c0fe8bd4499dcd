/*
 * Exposes functions from one native DLL as static methods: display and acoustic presets,
 * usage-mode query and switching, a readiness check, and brightness and contrast get, set, step
 * and reset. No state is kept on the managed side. Every call goes straight to the native library,
 * which is loaded on the first call to any of these methods.
 */
using System.Runtime.InteropServices;

namespace Evritra.OnekeyTheater
{
    public class OnekeyTheaterLibrary
    {
        #region 枚举定义
        /// <summary>
        /// 库返回值定义
        /// </summary>
        public enum LibraryStatus
        {
            /// <summary>
            /// These numbers are the native return codes, marshaled as the enum's underlying int,
            /// so they must not be renumbered. An unlisted code still arrives as an unnamed
            /// LibraryStatus value.
            /// </summary>
            Ready = 0,      // 0-ready
            Error = 1,      // 1-error
            NotReady = 2    // 2-not ready
        }

        /// <summary>
        /// 模式类型定义
        /// </summary>
        public enum MODE_TYPE
        {
            /// <summary>
            /// Same rule as LibraryStatus: these values mirror the integers returned by
            /// GetCurrentUsageMode.
            /// </summary>
            MODE_NORMAL = 0,      // Normal
            MODE_MOVIE = 1,       // Movie
            MODE_INTELLIGENT = 2, // Intelligent
            MODE_MAX = 3          // Max
        }
        #endregion

        #region Display Methods
        /// <summary>
        /// With no MarshalAs, each bool parameter and result is marshaled as a 4-byte Win32 BOOL. A
        /// missing DLL throws DllNotFoundException at call time, and a missing export throws
        /// EntryPointNotFoundException.
        /// </summary>
        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SetDisplayEffectMovie(bool bShowOSD);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SetDisplayEffectPhoto(bool bShowOSD);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SetDisplayEffectNormal(bool bShowOSD);
        #endregion

        #region Acoustic Methods
        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SetAcousticEffectMovie(bool bShowOSD);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SetAcousticEffectMusic(bool bShowOSD);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SetAcousticEffectNormal(bool bShowOSD);
        #endregion

        #region System Methods
        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern MODE_TYPE GetCurrentUsageMode();

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SwitchUsageMode(bool bShowUI);

        /// <summary>
        /// timeoutMs is passed through as a plain int count of milliseconds.
        /// </summary>
        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern LibraryStatus CheckLibraryReady(int timeoutMs);
        #endregion

        #region Color Brightness Methods
        /// <summary>
        /// Brightness, contrast and step values are passed as raw ints with no range check on the
        /// managed side.
        /// </summary>
        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern int GetCurrentBrightness();

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern int GetCurrentContrast();

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SetBrightness(int brightness);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool SetContrast(int contrast);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool ResetColorEffect();

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool IncreaseBrightness(int brightStep);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool DecreaseBrightness(int brightStep);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool IncreaseContrast(int contrastStep);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool DecreaseContrast(int contrastStep);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool ChangeDisplayBrightByOneTrigger(bool isUp);

        [DllImport("EvritraSdk.OKTDLL.dll")]
        public static extern bool ChangeDisplayContrastByOneTrigger(bool isUp);
        #endregion
    }
}
