using System.ComponentModel;

namespace Rendanix.Model;

/// <summary>
/// 启/禁用状态
/// </summary>
public enum BaseStatus
{
    /// <summary>
    /// 禁用
    /// </summary>
    [Description("禁用")] Disable = 0,

    /// <summary>
    /// 启用
    /// </summary>
    [Description("启用")] Enable = 1
}

/// <summary>
/// 性别
/// </summary>
public enum Gender
{
    /// <summary>
    /// 未知
    /// </summary>
    [Description("未知")] Unknown = 0,

    /// <summary>
    /// 男
    /// </summary>
    [Description("男")] Male = 1,

    /// <summary>
    /// 女
    /// </summary>
    [Description("女")] Female = 2
}

/// <summary>
/// 证件类型
/// </summary>
public enum CardType
{
    /// <summary>
    /// 未知
    /// </summary>
    [Description("未知")] Unknown = 0,

    /// <summary>
    /// 居民身份证
    /// </summary>
    [Description("居民身份证")] IdCard = 1,

    /// <summary>
    /// 护照
    /// </summary>
    [Description("护照")] Passport = 2,

    /// <summary>
    /// 其他证件
    /// </summary>
    [Description("其他证件")] Other = 9
}

/// <summary>
/// 在职状态
/// </summary>
public enum EmploymentStatus
{
    /// <summary>
    /// 在职
    /// </summary>
    [Description("在职")] OnJob = 0,

    /// <summary>
    /// 退休
    /// </summary>
    [Description("退休")] Retired = 1,

    /// <summary>
    /// 离职
    /// </summary>
    [Description("离职")] Resigned = 2
}

/// <summary>
/// 文化程度
/// </summary>
public enum CultureLevel
{
    /// <summary>
    /// 文盲
    /// </summary>
    [Description("文盲")] NotLiterate = 0,

    /// <summary>
    /// 小学
    /// </summary>
    [Description("小学")] Primary = 1,

    /// <summary>
    /// 初中
    /// </summary>
    [Description("初中")] Junior = 2,

    /// <summary>
    /// 高中
    /// </summary>
    [Description("高中")] HighSchool = 3,

    /// <summary>
    /// 大专
    /// </summary>
    [Description("大专")] College = 4,

    /// <summary>
    /// 本科
    /// </summary>
    [Description("本科")] Bachelor = 5,

    /// <summary>
    /// 研究生
    /// </summary>
    [Description("研究生")] Postgraduate = 6
}

/// <summary>
/// 政治面貌
/// </summary>
public enum PoliticalStatus
{
    /// <summary>
    /// 无党派人士
    /// </summary>
    [Description("无党派人士")] NoParty = 0,

    /// <summary>
    /// 群众
    /// </summary>
    [Description("群众")] Masses = 1,

    /// <summary>
    /// 共青团员
    /// </summary>
    [Description("共青团员")] MassesMember = 2,

    /// <summary>
    /// 中共党员
    /// </summary>
    [Description("中共党员")] PartyMember = 3
}

/// <summary>
/// 关注级别
/// </summary>
public enum ConcernLevel
{
    /// <summary>
    /// 低度关注
    /// </summary>
    [Description("低度关注")] FocusLow = 0,

    /// <summary>
    /// 中度关注
    /// </summary>
    [Description("中度关注")] FocusMiddle = 1,

    /// <summary>
    /// 高度关注
    /// </summary>
    [Description("高度关注")] FocusHigh = 2
}

/// <summary>
/// 医保类别
/// </summary>
public enum MedicareType
{
    /// <summary>
    /// 自费
    /// </summary>
    [Description("自费")] SelfPay = 0,

    /// <summary>
    /// 甲类
    /// </summary>
    [Description("甲类")] ClassA = 1,

    /// <summary>
    /// 乙类
    /// </summary>
    [Description("乙类")] ClassB = 2
}
