using System;

namespace NoftallApp
{
    public static class LocationHelper
    {
        /// <summary>
        /// Converts a decimal coordinate value to sexagesimal format
		/// Example:			12.1312 => 12° 7' 52''
        /// </summary>
        /// <param name="decimalValue">decimal coordinate value</param>
        /// <returns>coordinate as degrees, minutes and seconds</returns>
        public static string ToSexagesimalCoordinates(this double decimalValue)
        {
            // The cast truncates toward zero, so negative coordinates keep the sign on the degrees
            // and give negative minutes and seconds.
            int intPart = (int)decimalValue;
            int minutes = (int)((decimalValue - intPart) * 60);
            // minutes / 60 is integer division and is always 0 here; the % 60 keeps seconds in
            // range. Example: 12.1312 gives 12, 0.1312*60 = 7.87 -> 7, 0.1312*3600 = 472 % 60 =
            // 52.
            int seconds = (int)((decimalValue - intPart - (minutes / 60)) * 3600) % 60;

            return string.Format ("{0}° {1}' {2}''", intPart, minutes, seconds);
        }

        /// <summary>
        /// Fixes the given coordinate.
        /// 11,7622365042376 => 11,76224
        /// </summary>
        /// <returns>fixed value</returns>
        /// <param name="decimalValue">decimal value.</param>
        public static double FixCoordinate (this double decimalValue)
        {
            // Five decimals is roughly one metre of precision.
            return Math.Round (decimalValue, 5);
        }
    }
}
