#nullable disable

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;


namespace Rendanix.Reimbursement.Request
{
    /// <summary>
    /// 获取费用报销订单信息列表请求类
    /// </summary>
    [Description("获取费用报销订单信息列表请求类")]
    [DisplayName("获取费用报销订单信息列表请求类")]
    [Serializable]
    public class ListCostApplyOrderRequest : IRequest
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [DisplayName("租户Id")]
        [Display(Name = "租户Id")]
        public virtual long TenantId { get; set; }

        /// <summary>
        /// 病人姓名
        /// </summary>
        [DisplayName("病人姓名")]
        [Display(Name = "病人姓名")]
        public virtual string Name { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        [DisplayName("证件类型")]
        [Display(Name = "证件类型")]
        public virtual CardType CardType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DisplayName("证件号码")]
        [Display(Name = "证件号码")]
        public virtual string IdCardNum { get; set; }

        /// <summary>
        /// 费用报销订单编号
        /// </summary>
        [DisplayName("费用报销订单编号")]
        [Display(Name = "费用报销订单编号")]
        public virtual string OrderCode { get; set; }
        
        /// <summary>
        /// 业务流水号
        /// </summary>
        [DisplayName("业务流水号")]
        [Display(Name = "业务流水号")]
        public virtual string BusinessNo { get; set; }

        /// <summary>
        /// 筛选流程状态集合
        /// </summary>
        [DisplayName("筛选流程状态集合")]
        [Display(Name = "筛选流程状态集合")]
        public virtual string OrderStatus { get; set; }
        
        /// <summary>
        /// 查询日期范围最小值
        /// </summary>
        [DisplayName("查询日期范围最小值")]
        [Display(Name = "查询日期范围最小值")]
        public virtual DateTime? Min { get; set; }

        /// <summary>
        /// 查询日期范围最大值
        /// </summary>
        [DisplayName("查询日期范围最大值")]
        [Display(Name = "查询日期范围最大值")]
        public virtual DateTime? Max { get; set; }
        
        /// <summary>
        /// 是否返回统计查询
        /// </summary>
        [DisplayName("是否返回统计查询")]
        [Display(Name = "是否返回统计查询")]
        public virtual bool IsStatistics { get; set; }

        /// <summary>
        /// 是否为从外部同步过来的数据
        /// </summary>
        [DisplayName("是否为从外部同步过来的数据")]
        [Display(Name = "是否为从外部同步过来的数据")]
        public virtual bool? IsSynchronous { get; set; }
    }
}
