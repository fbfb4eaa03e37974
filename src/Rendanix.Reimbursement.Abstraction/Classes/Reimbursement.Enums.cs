namespace Rendanix.Reimbursement;

/// <summary>
/// 报销单流程状态
/// </summary>
public enum OrderStatus
{
    /// <summary>
    /// 已创建
    /// </summary>
    [Description("已创建")] Created = 0,

    /// <summary>
    /// 已申请
    /// </summary>
    [Description("已申请")] Applying = 1,

    /// <summary>
    /// 审核通过
    /// </summary>
    [Description("审核通过")] AuditPass = 2,

    /// <summary>
    /// 审核驳回
    /// </summary>
    [Description("审核驳回")] AuditReject = 3,

    /// <summary>
    /// 已报销
    /// </summary>
    [Description("已报销")] Reimbursed = 4
}

/// <summary>
/// 费用来源
/// </summary>
public enum CostsRootIn
{
    /// <summary>
    /// 未知
    /// </summary>
    [Description("未知")] Unknown = 0,

    /// <summary>
    /// 住院
    /// </summary>
    [Description("住院")] InHospital = 1,

    /// <summary>
    /// 门诊
    /// </summary>
    [Description("门诊")] Outpatient = 2
}

/// <summary>
/// 二次报销标记类型
/// </summary>
public enum ReimbSignType
{
    /// <summary>
    /// 未标记
    /// </summary>
    [Description("未标记")] None = 0,

    /// <summary>
    /// 纳入二次报销
    /// </summary>
    [Description("纳入二次报销")] Include = 1,

    /// <summary>
    /// 不纳入二次报销
    /// </summary>
    [Description("不纳入二次报销")] Exclude = 2
}
