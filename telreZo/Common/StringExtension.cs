/*
 * Lets a format string fill itself through string.Format; for example, "{0}-{1}".FormatWith(1, 2)
 * gives "1-2".
 */
namespace telreZo.Common
{
    public static class StringExtension
    {
        /// <summary>
        /// string.Format 的扩展写法
        /// </summary>
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
