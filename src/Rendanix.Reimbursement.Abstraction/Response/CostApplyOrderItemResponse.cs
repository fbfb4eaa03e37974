namespace Rendanix.Reimbursement.Response;

/// <summary>
///     费用报销订单信息列表元素响应类
/// </summary>
[Serializable]
[Description("费用报销订单信息列表元素响应类")]
[DisplayName("费用报销订单信息列表元素响应类")]
public class CostApplyOrderItemResponse : IResponse
{
    /// <summary>
    ///     主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    ///     租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    ///     报销对象Id
    /// </summary>
    [Display(Name = "报销对象Id")]
    [DisplayName("报销对象Id")]
    public virtual long ApplyUserId { get; set; }

    /// <summary>
    ///     费用报销订单编号
    /// </summary>
    [Display(Name = "费用报销订单编号")]
    [DisplayName("费用报销订单编号")]
    public virtual string OrderCode { get; set; }

    /// <summary>
    ///     住院病人或门诊病人数据ID
    /// </summary>
    [Display(Name = "住院病人或门诊病人数据ID")]
    [DisplayName("住院病人或门诊病人数据ID")]
    public virtual long PatientId { get; set; }

    /// <summary>
    ///     病人姓名
    /// </summary>
    [Display(Name = "病人姓名")]
    [DisplayName("病人姓名")]
    public virtual string PatientName { get; set; }

    /// <summary>
    ///     床位名称
    /// </summary>
    [Display(Name = "床位名称")]
    [DisplayName("床位名称")]
    public virtual string BedName { get; set; }

    /// <summary>
    ///     病人年龄
    /// </summary>
    [Display(Name = "病人年龄")]
    [DisplayName("病人年龄")]
    public virtual string Age { get; set; }

    /// <summary>
    ///     出生日期
    /// </summary>
    [Display(Name = "出生日期")]
    [DisplayName("出生日期")]
    public virtual DateTime BirthDate { get; set; }

    /// <summary>
    ///     病人性别
    /// </summary>
    [Display(Name = "病人性别")]
    [DisplayName("病人性别")]
    public virtual Gender Gender { get; set; }

    /// <summary>
    ///     诊断结果
    /// </summary>
    [Display(Name = "诊断结果")]
    [DisplayName("诊断结果")]
    public virtual string Diagenose { get; set; }

    /// <summary>
    ///     办理入院时间
    /// </summary>
    [Display(Name = "办理入院时间")]
    [DisplayName("办理入院时间")]
    public virtual DateTime InHospatilDate { get; set; }

    /// <summary>
    ///     出院时间
    /// </summary>
    [Display(Name = "出院时间")]
    [DisplayName("出院时间")]
    public virtual DateTime OutHospatilDate { get; set; }

    /// <summary>
    ///     报销对象所属机构ID
    /// </summary>
    [Display(Name = "报销对象所属机构ID")]
    [DisplayName("报销对象所属机构ID")]
    public virtual long OrgId { get; set; }

    /// <summary>
    ///     就诊/住院科室名称
    /// </summary>
    [Display(Name = "就诊/住院科室名称")]
    [DisplayName("就诊/住院科室名称")]
    public virtual string OrgName { get; set; }

    /// <summary>
    ///     费用来源
    /// </summary>
    [Display(Name = "费用来源")]
    [DisplayName("费用来源")]
    public virtual CostsRootIn CostsRootIn { get; set; }

    /// <summary>
    ///     业务流水号
    /// </summary>
    [Display(Name = "业务流水号")]
    [DisplayName("业务流水号")]
    public virtual string BusinessNo { get; set; }

    /// <summary>
    ///     医疗机构类型
    /// </summary>
    [Display(Name = "医疗机构类型")]
    [DisplayName("医疗机构类型")]
    public virtual string MedicalInstitutionsType { get; set; }

    /// <summary>
    ///     医疗机构名称
    /// </summary>
    [Display(Name = "医疗机构名称")]
    [DisplayName("医疗机构名称")]
    public virtual string MedicalInstitutionsName { get; set; }

    /// <summary>
    ///     医疗保险类型
    /// </summary>
    [Display(Name = "医疗保险类型")]
    [DisplayName("医疗保险类型")]
    public virtual string MedicalInsuranceType { get; set; }

    /// <summary>
    ///     总金额
    /// </summary>
    [Display(Name = "总金额")]
    [DisplayName("总金额")]
    public virtual decimal TotalMoney { get; set; }

    /// <summary>
    ///     统筹基金支付金额
    /// </summary>
    [Display(Name = "统筹基金支付金额")]
    [DisplayName("统筹基金支付金额")]
    public virtual decimal ConsolidatedFundPay { get; set; }

    /// <summary>
    ///     其他支付金额
    /// </summary>
    [Display(Name = "其他支付金额")]
    [DisplayName("其他支付金额")]
    public virtual decimal OtherPay { get; set; }

    /// <summary>
    ///     个人现金支付金额
    /// </summary>
    [Display(Name = "个人现金支付金额")]
    [DisplayName("个人现金支付金额")]
    public virtual decimal OneSelfCashPay { get; set; }

    /// <summary>
    ///     个人自费金额
    /// </summary>
    [Display(Name = "个人自费金额")]
    [DisplayName("个人自费金额")]
    public virtual decimal OneSelfPay { get; set; }

    /// <summary>
    ///     复核人
    /// </summary>
    [Display(Name = "复核人")]
    [DisplayName("复核人")]
    public virtual string Reviewer { get; set; }

    /// <summary>
    ///     收款人
    /// </summary>
    [Display(Name = "收款人")]
    [DisplayName("收款人")]
    public virtual string Payee { get; set; }

    /// <summary>
    ///     结算时间
    /// </summary>
    [Display(Name = "结算时间")]
    [DisplayName("结算时间")]
    public virtual DateTime CutoffTime { get; set; }

    /// <summary>
    ///     已经报销总金额
    /// </summary>
    [Display(Name = "已经报销总金额")]
    [DisplayName("已经报销总金额")]
    public virtual decimal YetBackTotalMoney { get; set; }

    /// <summary>
    ///     未报销总金额
    /// </summary>
    [Display(Name = "未报销总金额")]
    [DisplayName("未报销总金额")]
    public virtual decimal NotBackTotalMoney { get; set; }

    /// <summary>
    ///     二次报销费用
    /// </summary>
    [Display(Name = "二次报销费用")]
    [DisplayName("二次报销费用")]
    public virtual decimal TwiceApplyCost { get; set; }

    /// <summary>
    ///     本次报销比例
    /// </summary>
    [Display(Name = "本次报销比例")]
    [DisplayName("本次报销比例")]
    public virtual string TwiceRatio => NotBackTotalMoney <= 0 ? "0.00%" : decimal.Divide(TwiceApplyCost, NotBackTotalMoney).ToString("P2");

    /// <summary>
    ///     报销订单创建时间
    /// </summary>
    [Display(Name = "报销订单创建时间")]
    [DisplayName("报销订单创建时间")]
    public virtual DateTime ApplyCreateDate { get; set; }

    /// <summary>
    ///     报销时间
    /// </summary>
    [Display(Name = "报销时间")]
    [DisplayName("报销时间")]
    public virtual DateTime ApplyDate { get; set; }

    /// <summary>
    ///     流程状态
    /// </summary>
    [Display(Name = "流程状态")]
    [DisplayName("流程状态")]
    public virtual OrderStatus OrderStatus { get; set; }

    /// <summary>
    ///     是否为从外部同步过来的数据
    /// </summary>
    [Display(Name = "是否为从外部同步过来的数据")]
    [DisplayName("是否为从外部同步过来的数据")]
    public virtual bool IsSynchronous { get; set; }

    /// <summary>
    ///     检索码
    /// </summary>
    [Display(Name = "检索码")]
    [DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; }

    /// <summary>
    ///     排序
    /// </summary>
    [Display(Name = "排序")]
    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }

    /// <summary>
    ///     备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    ///     状态
    /// </summary>
    [Display(Name = "状态")]
    [DisplayName("状态")]
    public virtual BaseStatus Status { get; set; }

    /// <summary>
    ///     创建者姓名
    /// </summary>
    [Display(Name = "创建者姓名")]
    [DisplayName("创建者姓名")]
    public virtual string CreateUserName { get; set; }

    /// <summary>
    ///     创建时间
    /// </summary>
    [Display(Name = "创建时间")]
    [DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    ///     创建者Id
    /// </summary>
    [Display(Name = "创建者Id")]
    [DisplayName("创建者Id")]
    public virtual long CreateBy { get; set; }

    /// <summary>
    ///     修改者姓名
    /// </summary>
    [Display(Name = "修改者姓名")]
    [DisplayName("修改者姓名")]
    public virtual string ModifyUserName { get; set; }

    /// <summary>
    ///     修改者Id
    /// </summary>
    [Display(Name = "修改者Id")]
    [DisplayName("修改者Id")]
    public virtual long ModifyBy { get; set; }

    /// <summary>
    ///     更新时间
    /// </summary>
    [Display(Name = "更新时间")]
    [DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    ///     软删除
    /// </summary>
    [Display(Name = "软删除")] [DisplayName("软删除")] public virtual bool IsDeleted { get; set; }

    /// <summary>
    ///     证件类型
    /// </summary>
    [Display(Name = "证件类型")] [DisplayName("证件类型")] public virtual CardType CardType { get; set; }

    /// <summary>
    ///     证件号码
    /// </summary>
    [Display(Name = "证件号码")]
    [DisplayName("证件号码")]
    public virtual string IdCardNum { get; set; }

    /// <summary>
    ///     家庭住址
    /// </summary>
    [Display(Name = "家庭住址")]
    [DisplayName("家庭住址")]
    public virtual string Address { get; set; }

    /// <summary>
    ///     工作单位
    /// </summary>
    [Display(Name = "工作单位")]
    [DisplayName("工作单位")]
    public virtual string CompanyName { get; set; }

    /// <summary>
    ///     职级
    /// </summary>
    [Display(Name = "职级")]
    [DisplayName("职级")]
    public virtual string Rank { get; set; }

    /// <summary>
    ///     在职状态
    /// </summary>
    [Display(Name = "在职状态")]
    [DisplayName("在职状态")]
    public virtual EmploymentStatus EmploymentStatus { get; set; }

    /// <summary>
    ///     文化程度
    /// </summary>
    [Display(Name = "文化程度")]
    [DisplayName("文化程度")]
    public virtual CultureLevel CultureLevel { get; set; } = CultureLevel.Junior;

    /// <summary>
    ///     政治面貌
    /// </summary>
    [Display(Name = "政治面貌")]
    [DisplayName("政治面貌")]
    public virtual PoliticalStatus PoliticalStatus { get; set; } = PoliticalStatus.MassesMember;

    /// <summary>
    ///     关注级别
    /// </summary>
    [Display(Name = "关注级别")]
    [DisplayName("关注级别")]
    public virtual ConcernLevel ConcernLevel { get; set; } = ConcernLevel.FocusLow;

    /// <summary>
    ///     开户银行
    /// </summary>
    [Display(Name = "开户银行")]
    [DisplayName("开户银行")]
    [MaxLength(128)]
    public virtual string OpeningBank { get; set; }

    /// <summary>
    ///     银行卡号
    /// </summary>
    [Display(Name = "银行卡号")]
    [DisplayName("银行卡号")]
    public virtual string BankCardNo { get; set; }
    
    /// <summary>
    ///     申请时间
    /// </summary>
    [Display(Name = "申请时间")]
    [DisplayName("申请时间")]
    public virtual DateTime? ApplyingTime { get; set; }

    /// <summary>
    ///     申请人
    /// </summary>
    [Display(Name = "申请人")]
    [DisplayName("申请人")]
    public virtual string ApplyingName { get; set; }

    /// <summary>
    ///     审核通过时间
    /// </summary>
    [Display(Name = "审核通过时间")]
    [DisplayName("审核通过时间")]
    public virtual DateTime? AudioTime { get; set; }

    /// <summary>
    ///     审核通过人
    /// </summary>
    [Display(Name = "审核通过人")]
    [DisplayName("审核通过人")]
    public virtual string AudioName { get; set; }

    /// <summary>
    ///     报销状态变化日志
    /// </summary>
    public virtual IEnumerable<CostApplyOrderStatusLogItem> StatusLogs { get; set; }
}
