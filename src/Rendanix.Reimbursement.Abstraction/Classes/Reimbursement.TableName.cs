/*
 * Defines a string-backed set of table names, with static instances for the known reimbursement
 * tables and implicit conversion to and from string. Equality and hashing ignore letter case, so
 * any casing of a name matches its static instance.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
namespace Rendanix.Reimbursement;

public class TableNames : Rendanix.Model.Enum,IEquatable<TableNames>
{
    public TableNames(string name, string text = "") : base(name, text)
    {
        // Blank or whitespace names throw, so every instance has a non-null Name for comparison
        // and hashing.
        Name = !string.IsNullOrWhiteSpace(name) ? name : throw new ArgumentNullException(nameof(name));
    }

    public new string Name { get; private set; }


    public bool Equals([NotNullWhen(true)] TableNames? other)
    {
        // A null other gives false. For example, "applyuser" equals ApplyUser.
        return string.Equals(Name, other?.Name, StringComparison.CurrentCultureIgnoreCase);
    }

    /// <inheritdoc />
    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        return Equals(obj as TableNames);
    }

    /// <inheritdoc />
    public override string ToString() { return Name; }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // Upper-casing first makes names that differ only in case hash alike, as Equals requires.
        return Name.ToUpper().GetHashCode();
    }


    public static bool operator ==(TableNames left, TableNames right)
    {
        // A null left operand is checked here, since calling Equals on it would throw. Two nulls
        // are equal.
        return left is null ? right is null : left.Equals(right);
    }

    public static bool operator !=(TableNames left, TableNames right)
    {
        return !(left == right);
    }

    /// <inheritdoc />
    public static implicit operator string(TableNames name)
    {
        // A null name converts to an empty string.
        return name == null ? string.Empty : name.Name;
    }

    /// <inheritdoc />
    public static implicit operator TableNames(string name)
    {
        // Blank input gives null. Known names in any casing return the shared static instance, so
        // "costapplyorder" gives CostApplyOrder. Any other name becomes a new instance.
        return string.IsNullOrWhiteSpace(name)
            ? null
            : name.ToUpper() switch
            {
                "APPLYPROJECT" => ApplyProject,
                "APPLYUSER" => ApplyUser,
                "COSTAPPLYORDER" => CostApplyOrder,
                "COSTAPPLYORDERDETAIL" => CostApplyOrderDetail,
                "COSTAPPLYORDERSTATUSLOG" => CostApplyOrderStatusLog,
                
                _ => new TableNames(name) 
            };
    }

    [Description("报销项目信息")]
    public static readonly TableNames ApplyProject = new(nameof(ApplyProject), "报销项目信息");

    [Description("报销对象信息")]
    public static readonly TableNames ApplyUser = new(nameof(ApplyUser), "报销对象信息");

    [Description("费用报销订单信息")]
    public static readonly TableNames CostApplyOrder = new(nameof(CostApplyOrder), "费用报销订单信息");

    [Description("费用报销订单费用明细信息")]
    public static readonly TableNames CostApplyOrderDetail = new(nameof(CostApplyOrderDetail), "费用报销订单费用明细信息");

    [Description("费用报销订单状态更改日志记录信息")]
    public static readonly TableNames CostApplyOrderStatusLog = new(nameof(CostApplyOrderStatusLog), "费用报销订单状态更改日志记录信息");
}
