/*
 * Wraps string.IsNullOrEmpty: true for null or a zero-length string.
 */
namespace Emiko.Service.Utilities
{
    public static class Utility
    {
        public static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
