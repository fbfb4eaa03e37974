#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

 

namespace Rendanix.Reimbursement.Request
{
    /// <summary>
    /// 设置费用报销订单信息请求类
    /// </summary>
    [Description("设置费用报销订单信息请求类")]
    [DisplayName("设置费用报销订单信息请求类")]
    [Serializable]
    public class SetCostApplyOrderRequest : IRequest, IBaseId, ITenantId, IOrgId, IGender, IOrder, IRemark
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        [DisplayName("主键Id")]
        [Display(Name = "主键Id")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        [DisplayName("租户Id")]
        [Display(Name = "租户Id")]
        public virtual long TenantId { get; set; }

        /// <summary>
        /// 报销对象Id
        /// </summary>
        [DisplayName("报销对象Id")]
        [Display(Name = "报销对象Id")]
        public virtual long ApplyUserId { get; set; }

        /// <summary>
        /// 住院病人或门诊病人数据ID
        /// </summary>
        [DisplayName("住院病人或门诊病人数据ID")]
        [Display(Name = "住院病人或门诊病人数据ID")]
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public virtual long PatientId { get; set; }
        
        /// <summary>
        /// 病人姓名
        /// </summary>
        [DisplayName("病人姓名")]
        [Display(Name = "病人姓名")]
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public virtual string PatientName { get; set; }

        /// <summary>
        /// 床位名称
        /// </summary>
        [DisplayName("床位名称")]
        [Display(Name = "床位名称")]
        public virtual string BedName { get; set; }

        /// <summary>
        /// 病人年龄
        /// </summary>
        [DisplayName("病人年龄")]
        [Display(Name = "病人年龄")]
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public virtual string Age { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DisplayName("出生日期")]
        [Display(Name = "出生日期")]
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public virtual DateTime BirthDate { get; set; }

        /// <summary>
        /// 病人性别
        /// </summary>
        [DisplayName("病人性别")]
        [Display(Name = "病人性别")]
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public virtual Gender Gender { get; set; }

        /// <summary>
        /// 诊断结果
        /// </summary>
        [DisplayName("诊断结果")]
        [Display(Name = "诊断结果")]
        public virtual string Diagenose { get; set; }

        /// <summary>
        /// 办理入院时间
        /// </summary>
        [DisplayName("办理入院时间")]
        [Display(Name = "办理入院时间")]
        public virtual DateTime InHospatilDate { get; set; }

        /// <summary>
        /// 出院时间
        /// </summary>
        [DisplayName("出院时间")]
        [Display(Name = "出院时间")]
        public virtual DateTime OutHospatilDate { get; set; }

        /// <summary>
        /// 报销对象所属机构ID
        /// </summary>
        [DisplayName("报销对象所属机构ID")]
        [Display(Name = "报销对象所属机构ID")]
        public virtual long OrgId { get; set; }

        /// <summary>
        /// 就诊/住院科室名称
        /// </summary>
        [DisplayName("就诊/住院科室名称")]
        [Display(Name = "就诊/住院科室名称")]
        public virtual string OrgName { get; set; }

        /// <summary>
        /// 费用来源
        /// </summary>
        [DisplayName("费用来源")]
        [Display(Name = "费用来源")]
        public virtual CostsRootIn CostsRootIn { get; set; }

        /// <summary>
        /// 业务流水号
        /// </summary>
        [DisplayName("业务流水号")]
        [Display(Name = "业务流水号")]
        public virtual string BusinessNo { get; set; }

        /// <summary>
        /// 医疗机构类型
        /// </summary>
        [DisplayName("医疗机构类型")]
        [Display(Name = "医疗机构类型")]
        public virtual string MedicalInstitutionsType { get; set; }

        /// <summary>
        /// 医疗机构名称
        /// </summary>
        [DisplayName("医疗机构名称")]
        [Display(Name = "医疗机构名称")]
        public virtual string MedicalInstitutionsName { get; set; }

        /// <summary>
        /// 医疗保险类型
        /// </summary>
        [DisplayName("医疗保险类型")]
        [Display(Name = "医疗保险类型")]
        public virtual string MedicalInsuranceType { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [DisplayName("总金额")]
        [Display(Name = "总金额")]
        public virtual decimal TotalMoney { get; set; }

        /// <summary>
        /// 统筹基金支付金额
        /// </summary>
        [DisplayName("统筹基金支付金额")]
        [Display(Name = "统筹基金支付金额")]
        public virtual decimal ConsolidatedFundPay { get; set; }

        /// <summary>
        /// 其他支付金额
        /// </summary>
        [DisplayName("其他支付金额")]
        [Display(Name = "其他支付金额")]
        public virtual decimal OtherPay { get; set; }

        /// <summary>
        /// 个人现金支付金额
        /// </summary>
        [DisplayName("个人现金支付金额")]
        [Display(Name = "个人现金支付金额")]
        public virtual decimal OneSelfCashPay { get; set; }

        /// <summary>
        /// 个人自费金额
        /// </summary>
        [DisplayName("个人自费金额")]
        [Display(Name = "个人自费金额")]
        public virtual decimal OneSelfPay { get; set; }

        /// <summary>
        /// 复核人
        /// </summary>
        [DisplayName("复核人")]
        [Display(Name = "复核人")]
        public virtual string Reviewer { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        [DisplayName("收款人")]
        [Display(Name = "收款人")]
        public virtual string Payee { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        [DisplayName("结算时间")]
        [Display(Name = "结算时间")]
        public virtual DateTime CutoffTime { get; set; }

        /// <summary>
        /// 二次报销费用
        /// </summary>
        [DisplayName("二次报销费用")]
        [Display(Name = "二次报销费用")]
        public virtual decimal TwiceApplyCost { get; set; }

        /// <summary>
        /// 流程状态
        /// </summary>
        [DisplayName("流程状态")]
        [Display(Name = "流程状态")]
        public virtual OrderStatus OrderStatus { get; set; }

        /// <summary>
        /// 审核意见
        /// </summary>
        [DisplayName("审核意见")]
        [Display(Name = "审核意见")]
        [MaxLength(512)]
        public virtual string AuditOpinion { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DisplayName("排序")]
        [Display(Name = "排序")]
        public virtual int OrderNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [Display(Name = "备注")]
        public virtual string Remark { get; set; }

        /// <summary>
        /// 是否为从外部同步过来的数据
        /// </summary>
        [DisplayName("是否为从外部同步过来的数据")]
        [Display(Name = "是否为从外部同步过来的数据")]
        public virtual bool IsSynchronous { get; set; }
        
        /// <summary>
        /// 报销对象
        /// </summary>
        [DisplayName("报销对象")]
        [Display(Name = "报销对象")]
        public virtual SetApplyUserRequest User { get; set; }

        /// <summary>
        /// 费用项目集合
        /// </summary>
        [DisplayName("费用项目集合")]
        [Display(Name = "费用项目集合")]
        public virtual IEnumerable<SetCostApplyOrderDetailRequest> Items { get; set; }
        
        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        [Display(Name = "状态")]
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public virtual BaseStatus Status { get; set; } = BaseStatus.Enable;
    }
}
