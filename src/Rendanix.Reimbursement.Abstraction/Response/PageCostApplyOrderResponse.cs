namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 费用报销订单信息分页对象响应类
/// </summary>
public class PageCostApplyOrderResponse : PagedList<CostApplyOrderItemResponse>
{
    /// <summary>
    /// 费用报销订单信息分页对象响应类构造函数
    /// </summary>
    public PageCostApplyOrderResponse()
    {
    }

    /// <summary>
    /// 费用报销订单信息分页对象响应类带参构造函数
    /// </summary>
    /// <param name="items">列表数据集</param>
    /// <param name="total">数据总行数</param>
    /// <param name="page">当前页码</param>
    /// <param name="size">页大小</param>
    public PageCostApplyOrderResponse(IEnumerable<CostApplyOrderItemResponse> items, int total, int page, int size)
        : base(items, total, page, size)
    {
    }

    /// <summary>
    ///     医保未报销金额
    /// </summary>
    [Display(Name = "医保未报销金额")]
    [DisplayName("医保未报销金额")]
    public virtual decimal NotBackTotalMoney { get; set; }

    /// <summary>
    ///     本次报销总金额
    /// </summary>
    [Display(Name = "本次报销总金额")]
    [DisplayName("本次报销总金额")]
    public virtual decimal TotalTwiceCost { get; set; }

    /// <summary>
    ///     本次报销比例
    /// </summary>
    [Display(Name = "本次报销比例")]
    [DisplayName("本次报销比例")]
    public virtual string TwiceRatio => NotBackTotalMoney <= 0 ? "0.00%" : decimal.Divide(TotalTwiceCost, NotBackTotalMoney).ToString("P2");
}
