// Stand-in for Furion's data validation (Furion is not served by any package registry):
// the attribute and the two validation types the requests use, validating for real.
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Furion.DataValidation;

/// <summary>
/// 验证类型
/// </summary>
public enum ValidationTypes
{
    /// <summary>
    /// 数值
    /// </summary>
    Numeric,

    /// <summary>
    /// 正数
    /// </summary>
    PositiveNumber
}

/// <summary>
/// 数据验证特性
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public sealed class DataValidationAttribute : ValidationAttribute
{
    /// <summary>
    /// 数据验证特性构造函数
    /// </summary>
    public DataValidationAttribute(params ValidationTypes[] validationTypes) : base("{0}的值不合法")
    {
        ValidationTypes = validationTypes;
    }

    /// <summary>
    /// 验证类型集合
    /// </summary>
    public ValidationTypes[] ValidationTypes { get; }

    /// <inheritdoc />
    public override bool IsValid(object? value)
    {
        if (value == null) return true;
        var isNumber = decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out var number);
        return ValidationTypes.All(type => type switch
        {
            Furion.DataValidation.ValidationTypes.PositiveNumber => isNumber && number > 0,
            _ => isNumber
        });
    }
}
