/*
 * Extends an order status change request with an audit opinion, capped at 512 characters when
 * data-annotation validation runs. The tenant id and previous status are ignored by both
 * Newtonsoft and System.Text.Json, so they never come from or go into a JSON body and must be set
 * in code.
 */
using Rendanix.Model;
using Rendanix.Model.Request;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Rendanix.Reimbursement.Request
{
    /// <summary>
    /// Inherits the base status-change fields, and every added property is virtual so subclasses
    /// can override it.
    /// </summary>
    public class ChangeOrderStatusRequest : SetOrderStatusRequest
    {

        //审核意见
        [Display(Name = "审核意见")]
        [DisplayName("审核意见")]
        [MaxLength(512)]
        public virtual string AuditOpinion { get; set; }


        /// <summary>
        /// 租户Id
        /// </summary>
        [Display(Name = "租户Id")]
        [DisplayName("租户Id")]
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public virtual long TenantId { get; set; }



        /// <summary>
        ///     变化前状态值
        /// </summary>
        [Display(Name = "变化前状态值")]
        [DisplayName("变化前状态值")]
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public virtual OrderStatus BeforOrderStatus { get; set; }
    }
}
