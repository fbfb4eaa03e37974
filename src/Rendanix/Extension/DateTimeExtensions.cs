/*
 * Turns a birth date into an age string in whole years.
 */
namespace Rendanix.Extension;

/// <summary>
/// 日期时间拓展类
/// </summary>
public static class DateTimeExtensions
{
    /// <summary>
    /// 由出生日期计算年龄（周岁），未填写出生日期时返回空字符串
    /// </summary>
    public static string ToAge(this DateTime birthDate)
    {
        if (birthDate == default) return string.Empty;
        var today = DateTime.Today;
        var age = today.Year - birthDate.Year;
        // If this year's birthday is still ahead, one is taken off: born in June and checked in
        // May, a difference of 24 becomes 23.
        if (birthDate.Date > today.AddYears(-age)) age--;
        return $"{age}岁";
    }
}
