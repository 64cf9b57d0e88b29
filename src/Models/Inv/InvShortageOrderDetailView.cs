using System.ComponentModel.DataAnnotations;

namespace LanleRel.Models.Inv
{
    /// <summary>
    /// Display shape of a shortage order line. Quantities are strings so the view can show them as
    /// text.
    /// </summary>
    public class InvShortageOrderDetailView
    {
        // 缺货单详情实体
        // FId  缺货单详情自动生成编码
        public string FId { get; set; }

        // FParentId  缺货单编码
        public string FParentId { get; set; }
        /// <summary>
        /// Shows the parent order's number alongside its id.
        /// </summary>
        public string FParentNumber { get; set; }

        // FStatus  状态
        public string FStatus { get; set; }

        // FProductId 物品编码
        public string FProductId { get; set; }
        /// <summary>
        /// The product number and name are for display next to the product id.
        /// </summary>
        public string FProductNumber { get; set; }
        public string FProductName { get; set; }

        // FShortageNumber 缺货数量
        public string FShortageNumber { get; set; }

        // FReturnNumber 归还数量
        public string FReturnNumber { get; set; }

        // FRemark 备注
        public string FRemark { get; set; }
        
    }
}
